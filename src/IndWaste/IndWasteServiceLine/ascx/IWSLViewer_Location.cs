namespace Welririx.AssetManagement.IndWaste {
    
    using System;
    
    
    /// <summary>
    /// IWSLViewer_Location class.
    /// </summary>
    public class IWSLViewer_Location : System.Web.UI.UserControl {
        
        /// <summary>
        /// EBZCoordinate control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;

        /// <summary>
        /// EBYCoordinate control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        
        /// <summary>
        /// EBXCoordinate control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        
        /// <summary>
        /// EBParcel control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        
        /// <summary>
        /// EBMapNumber control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        
        /// <summary>
        /// EBLocation control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        
        /// <summary>
        /// EBDistrict control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        
        /// <summary>
        /// EBSubArea control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        
        /// <summary>
        /// EBArea control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        
        /// <summary>
        /// uccAddress control.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;

        /// <summary>
        /// GroupBox2 control.
        /// </summary>
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

        /// <summary>
        /// Code-behind for the location viewer. Fields bind to markup controls by ID. uccAddress is
        /// a Welririx.Property.AddressControl, so this control also depends on that namespace,
        /// unlike the EditBox fields.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Load in code, so it must run on every request.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The base call raises the Init event; removing it would skip Init handlers on this
            // control.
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
