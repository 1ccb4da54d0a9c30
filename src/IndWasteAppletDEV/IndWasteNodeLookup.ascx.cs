/*
 * Code-behind for the abstract industrial-waste-node lookup user control. It declares fields that
 * ASP.NET binds by ID to the markup's search criteria, such as node ID and type, area, district,
 * sub-area, location, map number, description and status. It also declares fields for the result
 * grids, search layout and map coordinator. Page_Load is empty and is attached during Init, so the
 * control adds no behavior here.
 */
namespace Welririx.AssetManagement.IndWaste 
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for IndWasteNodeLookup.
	/// </summary>
	public abstract class IndWasteNodeLookup : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBNodeID;
		protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.Grid Grid1;
        /// <summary>
        /// Two grids are declared, Grid1 and gdSearch, and each is bound only if the markup has a
        /// control with that ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridColumn gridColumn2;
		protected Welririx.UI.Web.Controls.EditBox EBNodeType;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.GroupBox GBIndWasteNodeLookup;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        /// <summary>
        /// These use short type names through the Welririx.UI.Web.Controls using directive and
        /// refer to the same control types as the fully qualified fields above.
        /// </summary>
        protected DropDownBox ddbStatus;
        protected EditBox EBServiceStatus;
   
		private void Page_Load(object sender, System.EventArgs e)
		{
        }

        override protected void OnInit(EventArgs e) 
        {
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {    
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
