using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Collections;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IndWasteMiscellaneousInfoViewer.
	/// </summary>
    public class IndWasteMiscellaneousInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        /// <summary>
        /// TPViewer and tabPage1 to tabPage5 bind by ID to the tab pane in the markup. Adding or
        /// renumbering a tab needs the field and the ID changed together.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.UI.Web.Controls.TabPage tabPage1;
        protected Welririx.UI.Web.Controls.TabPage tabPage2;
        protected Welririx.UI.Web.Controls.TabPage tabPage3;
        protected Welririx.UI.Web.Controls.TabPage tabPage4;
        protected Welririx.UI.Web.Controls.TabPage tabPage5;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so the Load handler is attached before
			// the base viewer page's Init processing.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
