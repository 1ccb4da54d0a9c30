/*
 * Code-behind for a user control that searches service inspections. It declares an inspection
 * number box, an inspection type box, an asset picker, scheduled and completed date ranges, and a
 * results grid. It contains no search logic. OnInit attaches an empty Page_Load, so filtering and
 * filling the grid happen outside this class.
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
    /// Summary description for IWBFLookupServiceInsp.
    /// </summary>
    public class IWBFLookupServiceInsp : System.Web.UI.UserControl {
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		/// <summary>
		/// Date range filter on the scheduled date; srCompDate filters on the completed date.
		/// </summary>
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		/// <summary>
		/// Grid that shows the lookup results. This class never fills it.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Attaches Page_Load before base.OnInit runs.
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
        #pragma warning restore 1591     // restore warning that structure elements have no documentation
    }
}
