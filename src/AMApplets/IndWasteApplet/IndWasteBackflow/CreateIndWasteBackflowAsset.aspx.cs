/*
 * Code-behind for the page that holds the create form for a new backflow preventer asset.
 * IndWasteBackflowApplet.CreatePageURL points to this page. The fields give code typed access to
 * the controls the markup places on the page: the unit ID, the description, the address, the area,
 * district and location fields, the map and parcel numbers, and the X, Y and Z coordinates. The
 * page has no logic of its own. OnInit attaches Page_Load to the Load event, and Page_Load is
 * empty, so the form's behavior comes from the base Page class and the applet that drives it.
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
	///		Summary description for CreateIndWasteBackflowAsset.
	/// </summary>
	public class CreateIndWasteBackflowAsset : Welririx.UI.Web.Controls.Page {
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		/// <summary>
		/// IndWasteBackflowApplet.OnNextFromCreateAsset attaches its "IDExists" validation message
		/// to a control by the name "EBUnitID". If this field or its markup ID is renamed, that
		/// message has nowhere to show.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		/// <summary>
		/// Address entry control from the Welririx.Property namespace, reused here rather than
		/// built from separate edit boxes.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
	
		/// <summary>
		/// Empty on purpose: the page does nothing on load beyond what the base Page class does.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{


		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent runs first so that Page_Load is registered before the base class
		/// does its own Init processing.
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
