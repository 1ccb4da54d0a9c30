/*
 * Abstract code-behind for a user control that looks up backflow preventers. It declares search
 * fields for type, ID, description, location, area, sub-area, district, map number and service
 * status. It also declares a status drop-down, a search range, a search grid layout, a map
 * coordinator and the results grid. Because the class is abstract, the runtime uses a type derived
 * from it rather than creating it directly. This class only attaches an empty Page_Load, so
 * searching and filling the grid happen elsewhere.
 */
namespace Welririx.AssetManagement.IndWaste{
    using System;
    using Welririx.Core;
    using Welririx.Core.Collections;	
    using Welririx.Core.Rules;
    using Welririx.Core.Shared;	
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    using Welririx.Data;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;	
    using Welririx.UI.Web.Events;
    using Welririx.Common.Utility;
    using Welririx.Common;

    #pragma warning disable 1591 // disable warning that structure elements have no documentation
    /// <summary>
    /// Industrial Waste Backflow Lookup UserControl; used to provide lookup and search for Backflow Preventers.
    /// </summary>
    public abstract class IndWasteBackflowLookup : System.Web.UI.UserControl {
        protected Welririx.UI.Web.Controls.EditBox EBBackflowType;
		protected Welririx.UI.Web.Controls.EditBox EBBackflowID;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		/// <summary>
		/// Range filter whose field is set in the markup; this class gives it no bounds.
		/// </summary>
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.GroupBox GBIndWasteBackflowLookup;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		/// <summary>
		/// Container for a nested user control, next to lblAddress; the control it holds is chosen
		/// in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		/// <summary>
		/// Links the results grid with a map view; this class does not configure it.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		/// <summary>
		/// Results grid for the lookup. No code here binds data to it.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gdSearch;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

        #region Web Form Designer generated code
        
        /// <summary>
        /// Attaches Page_Load before the base UserControl runs its Init handling.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
		    this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
        #pragma warning restore 1591 // restore warning that structure elements have no documentation
	}
}
