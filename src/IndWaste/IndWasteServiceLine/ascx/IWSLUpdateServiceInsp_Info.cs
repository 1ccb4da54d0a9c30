namespace Welririx.AssetManagement.IndWaste {
    
    using System;
    
    
    /// <summary>
    /// IWSLUpdateServiceInsp_Info class.
    /// </summary>
    public class IWSLUpdateServiceInsp_Info : System.Web.UI.UserControl {
        
        /// <summary>
        /// GridIndexes control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        
        /// <summary>
        /// gcSafetyMessageKey control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        
        /// <summary>
        /// gcSortOrder control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        
        /// <summary>
        /// ebPlanKey control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        
        /// <summary>
        /// completedByEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        
        /// <summary>
        /// crewLeaderEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        
        /// <summary>
        /// expireDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        
        /// <summary>
        /// completedDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        
        /// <summary>
        /// startDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        
        /// <summary>
        /// crewEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        
        /// <summary>
        /// scheduledDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        
        /// <summary>
        /// scheduleGroupBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        
        /// <summary>
        /// tpInfo control.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        /// <summary>
        /// Code-behind for the Info tab, loaded by SwapRule_Information from
        /// IWSLUpdateServiceInsp_Info.ascx. Fields bind to markup controls by ID, with tpInfo as
        /// the hosting tab page. Names shared with IWSLUpdateServiceInsp are separate fields on a
        /// separate control.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// The Load handler is wired here, so InitializeComponent must stay in OnInit for Page_Load
        /// to run.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Calling the base keeps the Init event raised for this control.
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
