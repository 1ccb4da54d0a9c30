namespace Welririx.AssetManagement.IndWaste {
    
    using System;
    
    
    /// <summary>
    /// IWSLViewer_Associated class.
    /// </summary>
    public class IWSLViewer_Associated : System.Web.UI.UserControl {
        
        /// <summary>
        /// EBExpireDate control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
        
        /// <summary>
        /// EBExpiredBy control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
        
        /// <summary>
        /// EBServiceStatus control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;

        /// <summary>
        /// EBOwnership control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBOwnership;
        
        /// <summary>
        /// ACSite control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACSite;
        
        /// <summary>
        /// ACComplex control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACComplex;
        
        /// <summary>
        /// ACUsageArea control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
        
        /// <summary>
        /// EBInstalledDate control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
        
        /// <summary>
        /// EBAsBuilt control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
        
        /// <summary>
        /// EBResponsibility control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBResponsibility;
        
        /// <summary>
        /// ACStreetSegment control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        
        /// <summary>
        /// ACServiceLine control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;

        /// <summary>
        /// gdSafetyMessage control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;

        /// <summary>
        /// ACIndWasteMain control.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACIndWasteMain;

        /// <summary>
        /// Code-behind for the associated-assets viewer. Each field binds to the markup control
        /// with the same ID, so a renamed control leaves its field null. The AssetControl fields
        /// hold the linked site, complex, usage area, street segment, service line and main.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent casts EBInstalledDate to TextBox to wire TextChanged. The field must
        /// already be assigned from markup here, or the wiring throws.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The base call raises Init for this control after the handlers are attached.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            ((System.Web.UI.WebControls.TextBox)(this.EBInstalledDate)).TextChanged += new System.EventHandler(this.EBInstalledDate_TextChanged);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
        
        /// <summary>
        /// TextChanged fires on postback when the text has changed. This handler takes no action on
        /// it.
        /// </summary>
        private void EBInstalledDate_TextChanged(object sender, System.EventArgs e)
        {

        }

    }
}
