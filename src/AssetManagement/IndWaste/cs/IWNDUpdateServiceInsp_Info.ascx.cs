/*
 * Code-behind for the Information tab control that IWNDUpdateServiceInspApplet loads through
 * SwapRule_Information. It holds references to the tab page and a schedule group box with the
 * scheduled, start, completed and expiry dates and the crew fields. It also holds a plan key box
 * and the index grid with its safety message key and sort order columns. Its code only subscribes
 * Page_Load to Load.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
    public class IWNDUpdateServiceInsp_Info : System.Web.UI.UserControl
    {
        #region Private Const 
        /// <summary>
        /// Each field is set by ASP.NET from the control with the same ID; a field without a
        /// matching control stays null.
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
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
        #endregion

        #region Page Event
        protected void Page_Load(object sender, System.EventArgs e)
        {
          
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Called after InitializeComponent, so Page_Load is attached before the Init event is
            // raised.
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
