/*
 * Code-behind for the information tab that IWMNUpdateServiceInspApplet.SwapRule_Information loads
 * with FillTab from IndWasteMain/IWMNUpdateServiceInsp_Info.ascx. It declares fields for the tab's
 * controls and wires an empty Page_Load in OnInit, and no code in this class reads or sets those
 * fields.
 */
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
	///		Summary description for IWMNUpdateServiceInsp_Info.
	/// </summary>
    public class IWMNUpdateServiceInsp_Info : System.Web.UI.UserControl
    {

        #region Welririx Controls
        /// <summary>
        /// Each field is assigned by ASP.NET from the markup control with the same ID, and a
        /// mismatch leaves the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        /// <summary>
        /// tpInfo is the TabPage that holds this tab's content; the Schedules tab control declares
        /// a field with the same name.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

        /// <summary>
        /// Wires Load before base.OnInit runs, which keeps the designer setup ahead of the base
        /// initialization.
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }

        
    }
}
