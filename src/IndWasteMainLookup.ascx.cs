/*
 * Code-behind for a search user control. Its protected fields are bound by ASP.NET to the markup
 * controls with the same IDs. The class is abstract, so only a derived class, such as the one
 * ASP.NET generates from the markup, is ever created. Beyond wiring an empty Page_Load in OnInit,
 * it adds no behavior of its own.
 */
namespace Welririx.AssetManagement.IndWaste
{
	using System;

    /// <summary>
    /// Summary description for IndWasteMainLookup.
    /// </summary>
    public abstract class IndWasteMainLookup : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        /// <summary>
        /// Search results grid. GridMapCoordinatorControl1 is declared beside it, but no code here
        /// connects the two.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox EBMainType;
        protected Welririx.UI.Web.Controls.EditBox EBInletID;
        protected Welririx.UI.Web.Controls.EditBox EBInletType;
        protected Welririx.UI.Web.Controls.GridColumn gridColumn13;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        /// <summary>
        /// Asset pickers for the main's two ends. Their values are not read in this class.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACMainTo;
        protected Welririx.UI.Web.Controls.AssetControl ACMainFrom;
        /// <summary>
        /// Status drop-down, whose items are not filled by this class.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.EditBox EBParLineNo;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
	
		/// <summary>
		/// Empty handler, attached so the Load event has a target.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
        {
        }

        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handler wiring comes before base.OnInit, so Page_Load is attached before the base
            // init logic runs.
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
	}
}
