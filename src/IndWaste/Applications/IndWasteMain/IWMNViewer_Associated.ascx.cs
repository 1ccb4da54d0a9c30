/*
 * Code-behind for a viewer control that declares fields for its markup controls. OnInit runs
 * InitializeComponent, which subscribes EBInstalledDate's TextChanged event and this control's
 * Load event to handlers with empty bodies, and then calls the base OnInit.
 */
using System;
using System.Web.UI;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Auth;
using AssetManagement;
using AssetManagement.BusinessRuleApplication;
using Welririx.UI.Web.Controls.Grd;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMNViewer_Associated.
	/// </summary>
    public class IWMNViewer_Associated : System.Web.UI.UserControl
    {
        #region Welririx Controls
        /// <summary>
        /// Fields are assigned from markup controls with the same ID. InitializeComponent reads
        /// EBInstalledDate during OnInit, so that control must exist in the markup or the
        /// subscription throws.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        protected Welririx.UI.Web.Controls.EditBox EBResponsibility;
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.GroupBox GBAssociated;
        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent casts EBInstalledDate to TextBox, so EditBox must derive from
        /// TextBox or OnInit throws InvalidCastException.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.Web.UI.WebControls.TextBox)EBInstalledDate).TextChanged += new System.EventHandler(EBInstalledDate_TextChanged);
            this.Load += new System.EventHandler(this.Page_Load);

        }

        /// <summary>
        /// Raised on a postback in which the installed-date text changed; the body takes no action.
        /// </summary>
        private void EBInstalledDate_TextChanged(object sender, System.EventArgs e)
        {

        }

    }
}
