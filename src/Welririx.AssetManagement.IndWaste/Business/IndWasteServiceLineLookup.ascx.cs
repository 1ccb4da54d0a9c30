/*
 * Code-behind for the service-line search control. It declares the markup's search fields, such as
 * ID, type, area, district, map number, location and status, along with the result grid and the
 * map link. Page_Load is empty, so all search behaviour lives in the declared controls or in code
 * that uses them.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Context;
using Welririx.UI.Web.Controls;
using Welririx.Lookup;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// The class can be abstract because ASP.NET compiles the .ascx markup into a class derived
	/// from this one, and that derived class is what gets created.
	/// </summary>
	public abstract class IndWasteServiceLineLookup : System.Web.UI.UserControl
	{
        protected Welririx.UI.Web.Controls.EditBox EBServiceLineID;
        protected Welririx.UI.Web.Controls.EditBox EBServiceLineType;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox EBPipeType;
        protected Welririx.UI.Web.Controls.EditBox EBServiceType;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        /// <summary>
        /// This coordinates the result grid with a map. Its ID must match the markup control for
        /// the field to be set.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.Grid gdSearch;
		

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches the Load handler before base.OnInit runs, as the page
		/// classes above also do.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		private void InitializeComponent()
		{
            this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
        
	}
}
