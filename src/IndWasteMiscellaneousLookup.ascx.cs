/*
 * Code-behind for an abstract search user control. It holds criteria fields (ID, type, area,
 * district, map number, sub-area, location, ownership, description, status, address, a search
 * range), a result grid with its layout, and a grid-map coordinator. Because the class is
 * abstract, ASP.NET uses it only as the base of the class generated from the markup. Page_Load
 * returns at once, so no criteria are filled here.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Collections;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IndWasteMiscellaneousLookup.
	/// </summary>
	public abstract class IndWasteMiscellaneousLookup : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBMiscID;
		protected Welririx.UI.Web.Controls.EditBox EBMiscType;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		/// <summary>
		/// Status filter drop-down; nothing in this class adds its items.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
            // Explicit early return, so the handler does no work.
            return;

		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		#region Web Form Designer generated code
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
