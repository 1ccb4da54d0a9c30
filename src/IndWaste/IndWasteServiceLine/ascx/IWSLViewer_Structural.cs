namespace Welririx.AssetManagement.IndWaste {
    
    using System;
    
    
    /// <summary>
    /// IWSLViewer_Structural class.
    /// </summary>
    public class IWSLViewer_Structural : System.Web.UI.UserControl {
        
        /// <summary>
        /// EBServiceLineType control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBServiceLineType;
        
        /// <summary>
        /// EBPipeType control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBPipeType;
        
        /// <summary>
        /// EBServiceType control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBServiceType;
        
        /// <summary>
        /// EBSurfaceCover control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
        
        /// <summary>
        /// EBDiameter control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBDiameter;
        
        /// <summary>
        /// EBLength control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBLength;
        
        /// <summary>
        /// EBPropertyDepth control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBPropertyDepth;
        
        /// <summary>
        /// EBMunicipal control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBMunicipal;
        
        /// <summary>
        /// EBOwnerCond control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBOwnerCond;
        
        /// <summary>
        /// EBTapDistance control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBTapDistance;
        
        /// <summary>
        /// ddbDirection control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbDirection;
        
        /// <summary>
        /// EBNoOfTaps control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBNoOfTaps;
        
        /// <summary>
        /// EBCleanout control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBCleanout;
        
        /// <summary>
        /// Editbox1 control.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox Editbox1;
        
        /// <summary>
        /// ddbDiamUOM control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
        
        /// <summary>
        /// ddbLengthUOM control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        
        /// <summary>
        /// ddbPropUOM control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbPropUOM;
        
        /// <summary>
        /// ddbDistanceUOM control.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbDistanceUOM;
        
        /// <summary>
        /// AddressControl1 control.
        /// </summary>
        protected Welririx.Property.AddressControl AddressControl1;
        
        /// <summary>
        /// LBNode control.
        /// </summary>
        protected Welririx.UI.Web.Controls.Label LBNode;

        /// <summary>
        /// Code-behind for the structural viewer. Each DropDownBox UOM field sits beside the
        /// EditBox it qualifies: diameter, length, property depth and tap distance. Fields bind to
        /// markup controls by ID, so renaming either side leaves the field null.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Page_Load is attached only here, so InitializeComponent must stay in OnInit.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // The base call raises Init for this control. Leaving it out would skip any Init
            // handlers.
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
