/*
 * Code-behind for the Schedules tab control that IWNDUpdateServiceInspApplet loads through
 * SwapRule_Schedules. It holds references to the tab page, six schedule grids and two grid
 * columns, and only subscribes Page_Load to Load during initialisation.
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
    public class IWNDUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        #region Private Const 
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        /// <summary>
        /// The global:: prefix makes these two types resolve from the root namespace, so a nested
        /// namespace also named Welririx could not capture them; the other grids name the same type
        /// without it.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected global::Welririx.UI.Web.Controls.Grid gIWNDSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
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
