using System;
using System.Web.UI;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Auth;
using AssetManagement;
using AssetManagement.BusinessRuleApplication;
using Welririx.UI.Web.Controls.Grd;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	///		Summary description for IWMNUpdateServiceInsp_Schedules.
	/// </summary>
    public class IWMNUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        #region Welririx Controls
        /// <summary>
        /// Field names must match control IDs in IWMNUpdateServiceInsp_Schedules.ascx, the file
        /// loaded by SwapRule_Schedules.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gIWMNSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

		/// <summary>
		/// Empty, but referenced by InitializeComponent; delete both or neither.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, so the Load handler is attached first.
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

    }
}
