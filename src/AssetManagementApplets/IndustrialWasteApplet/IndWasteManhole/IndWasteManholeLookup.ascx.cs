/*
 * Backs a search control for industrial waste manholes. Its protected fields hold the criteria
 * boxes (area, sub-area, district, location, service status, manhole ID, unit type, map number,
 * description) and a status drop-down. They also hold a search range, a result grid with its
 * column fields, a grid layout and a grid-map coordinator control. The class adds no search logic;
 * it only wires an empty Page_Load handler during OnInit.
 */
using System;

using System.ComponentModel;
using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.UI.Web;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.IndWaste
{
 /// <summary>
 /// Declared abstract, so it is only ever created through a derived type.
 /// </summary>
 public abstract class IndWasteManholeLookup : System.Web.UI.UserControl {
    /// <summary>
    /// Five GridColumn fields are declared here: gridColumn7 to gridColumn9, plus gridColumn1 and
    /// gridColumn2 below.
    /// </summary>
    protected Welririx.UI.Web.Controls.Grid gdSearch;
    protected Welririx.UI.Web.Controls.Label Label1;
    protected Welririx.UI.Web.Controls.GridColumn gridColumn7;
    protected Welririx.UI.Web.Controls.GridColumn gridColumn8;
    protected Welririx.UI.Web.Controls.GridColumn gridColumn9;

    protected Welririx.UI.Web.Controls.EditBox EBArea;
    protected Welririx.UI.Web.Controls.EditBox EBSubArea;
    protected Welririx.UI.Web.Controls.EditBox EBDistrict;
    protected Welririx.UI.Web.Controls.EditBox EBLocation;
    protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
    protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
    protected Welririx.UI.Web.Controls.EditBox EBManholeID;
    protected Welririx.UI.Web.Controls.EditBox EBUnitType;
    protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
    protected Welririx.UI.Web.Controls.EditBox ebDescription;
    protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
    protected Welririx.UI.Web.Controls.Label lblAddress;
    protected Welririx.UI.Web.Controls.GridColumn gridColumn1;
    protected Welririx.UI.Web.Controls.GridColumn gridColumn2;
    protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
    protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
    protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

	//<summary>
	// Page Load
	//</summary>
	private void Page_Load(object sender, System.EventArgs e)
	{
	}
	#region Web Form Designer generated code

	//<summary>
	// OnInit (Event)
	// Raises the Init event, performs initialization
	//</summary>>
	protected override void OnInit(EventArgs e)
	{
		//
		// CODEGEN: This call is required by the ASP.NET Web Form Designer.
		//
		InitializeComponent();
		// InitializeComponent runs before base.OnInit, so Page_Load is attached during Init, ahead
		// of the Load event.
		base.OnInit(e);
	}

	//<summary>
	// InitializeComponent
	// Required method for Designer support - do not modify
	// the contents of this method with the code editor
	//</summary>
	private void InitializeComponent()
	{
        this.Load += new System.EventHandler(this.Page_Load);
	}
	#endregion
  }
}
