/*
 * Code-behind for the page that shows a backflow preventer asset in tabs.
 * IndWasteBackflowInfoViewerApplet opens this page after it loads the asset. The fields expose the
 * header controls and the TPViewer tab pane with its five tab pages. The class has no logic of its
 * own: Page_Load is empty. The applet fills the tabs through its InitialLoad and its Rule_swp
 * methods, which load user controls for location, structural, associated, attachment and comment
 * data.
 */
namespace Welririx.AssetManagement.IndWaste{
	using System;
	using System.Runtime.CompilerServices;
    using System.Web.UI.WebControls;
	using Welririx.AssetManagement;
	using Welririx.Core;	
	using Welririx.Core.Collections;	
	using Welririx.Core.Rules;
	using Welririx.Core.Shared;	
	using Welririx.Core.Business;
	using Welririx.Core.Security;
	using Welririx.Core.Reports;
	using Welririx.Configurator.Specification;
    using Welririx.Data;
	using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;	
	using Welririx.UI.Web.Events;
	using Welririx.Common.Utility;
	using Welririx.Common;
    using Welririx.Core.Discovery;

    #pragma warning disable 1591 // disable warning that structure elements have no documentation
	/// <summary>
	///		Summary description for IndWasteBackflowInfoViewer.
	/// </summary>
	public class IndWasteBackflowInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage {
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		/// <summary>
		/// The applet's DefaultUpdateRule attaches its duplicate-ID message to a control by this
		/// name.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		/// <summary>
		/// IndWasteBackflowInfoViewerApplet.InitialLoad looks up the tab pane by the ID "TPViewer",
		/// so the markup ID must stay the same.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		/// <summary>
		/// The tab pages are declared here, but each page's Method value in the markup decides
		/// which Rule_swp method or user control fills it.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPage tabPage1;
		protected Welririx.UI.Web.Controls.TabPage tabPage2;
		protected Welririx.UI.Web.Controls.TabPage tabPage3;
		protected Welririx.UI.Web.Controls.TabPage tabPage4;
		protected Welririx.UI.Web.Controls.TabPage tabPage5;
	
		/// <summary>
		/// Empty: the tabs are filled by the applet, not by this page.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{


		}

		#region Web Form Designer generated code
		/// <summary>
		/// Attaches Page_Load before the base InfoViewerPage runs its Init handling.
		/// </summary>
		override protected void OnInit(System.EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    this.Load += new System.EventHandler(this.Page_Load);
		}
        #endregion
        
	    #pragma warning restore 1591 // restore warning that structure elements have no documentation
	}
}
