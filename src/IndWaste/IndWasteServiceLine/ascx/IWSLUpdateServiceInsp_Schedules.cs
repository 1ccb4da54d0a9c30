namespace Welririx.AssetManagement.IndWaste {
    
    using System;
    
    
    /// <summary>
    /// IWSLUpdateServiceInsp_Schedules class.
    /// </summary>
    public class IWSLUpdateServiceInsp_Schedules : System.Web.UI.UserControl {
        
        /// <summary>
        /// gcSafetyMessageKey control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;

        /// <summary>
        /// gcSortOrder control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;

        /// <summary>
        /// gEmpSchedule control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        
        /// <summary>
        /// gIWSLSchedule control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gIWSLSchedule;
        
        /// <summary>
        /// gPeqSchedule control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;

        /// <summary>
        /// gEqSchedule control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        
        /// <summary>
        /// gVehSchedule control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        
        /// <summary>
        /// gFeqSchedule control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        
        /// <summary>
        /// tpInfo control.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        /// <summary>
        /// Code-behind for the Schedules tab, loaded by SwapRule_Schedules. Each grid field binds
        /// to the markup control with the same ID. The tab page here is also named tpInfo and must
        /// match the ID in the Schedules markup.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run here, because it is the only place Page_Load is attached to
        /// Load.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The base call raises Init; removing it would skip this control's Init handlers.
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

    }
}
