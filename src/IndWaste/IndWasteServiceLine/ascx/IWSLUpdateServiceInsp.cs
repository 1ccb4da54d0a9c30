namespace Welririx.AssetManagement.IndWaste {
    
    using System;
    
    
    /// <summary>
    /// IWSLUpdateServiceInsp class.
    /// </summary>
    public class IWSLUpdateServiceInsp : System.Web.UI.UserControl {
        
        /// <summary>
        /// ebInspKey control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        
        /// <summary>
        /// inspTypeEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        
        /// <summary>
        /// ACAsset control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        
        /// <summary>
        /// assetLengthEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        
        /// <summary>
        /// ddbLengthUOM control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        
        /// <summary>
        /// assetWidthEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        
        /// <summary>
        /// ddbWidthUOM control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;

        /// <summary>
        /// infoButton control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Button infoButton;

        /// <summary>
        /// GroupBox1 control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        /// <summary>
        /// scheduledDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        
        /// <summary>
        /// crewEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        
        /// <summary>
        /// startDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        
        /// <summary>
        /// completedDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        
        /// <summary>
        /// expireDateEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        
        /// <summary>
        /// crewLeaderEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        
        /// <summary>
        /// completedByEditBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        
        /// <summary>
        /// GroupBox2 control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        
        /// <summary>
        /// GridIndexes control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        
        /// <summary>
        /// AttachmentsCtl1 control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        
        /// <summary>
        /// HTMLComments1 control.
        /// </summary>
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        
        /// <summary>
        /// gdSafetyMessage control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        
        /// <summary>
        /// CommentGroupBox control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

        /// <summary>
        /// Code-behind for the update-inspection control. ASP.NET assigns each protected field from
        /// the markup control with the same ID. Renaming a field without renaming the control
        /// leaves the field null at run time. Page_Load does nothing here.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches the Load handler in code, not in markup. It must therefore
        /// run on every request, or Page_Load is never called.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises this control's Init event. Leaving it out would stop any Init
            // handlers attached to the control.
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
