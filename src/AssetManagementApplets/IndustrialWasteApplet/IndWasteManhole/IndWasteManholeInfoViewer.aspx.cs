/*
 * Backs the page that shows one industrial waste manhole's details, which
 * IndWasteManholeInfoViewerApplet opens through its m_PAGE_INFOVIEWER path after loading the
 * manhole. Its protected fields hold the page's controls: location and coordinate boxes,
 * descriptive and structural edit boxes, two check boxes, asset controls, and the TPViewer tab
 * pane with five tab pages. The class has no logic beyond wiring an empty Page_Load handler during
 * OnInit; the applet locates TPViewer by that ID to load tab content.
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

using Welririx.AssetManagement;

using Welririx.Property;

namespace Welririx.AssetManagement.IndWaste{
public class IndWasteManholeInfoViewer : InfoViewerPage{
    protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
    protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
    protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
    protected Welririx.UI.Web.Controls.EditBox EBParcel;
    protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
    protected Welririx.UI.Web.Controls.EditBox EBLocation;
    protected Welririx.UI.Web.Controls.EditBox EBDistrict;
    protected Welririx.UI.Web.Controls.EditBox EBSubArea;
    protected Welririx.UI.Web.Controls.EditBox EBArea;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
    protected Welririx.Property.AddressControl uccAddress;
    protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
    protected Welririx.UI.Web.Controls.EditBox EBUnitID;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
    /// <summary>
    /// These are the only CheckBox fields; all other value fields declared here are edit boxes or
    /// asset, address and tab controls.
    /// </summary>
    protected Welririx.UI.Web.Controls.CheckBox CBIsDropManhole;
    protected Welririx.UI.Web.Controls.CheckBox CBIsMetered;
    protected Welririx.UI.Web.Controls.EditBox EBStepsMaterial;
    protected Welririx.UI.Web.Controls.EditBox EBBaseType;
    protected Welririx.UI.Web.Controls.EditBox EBChannelType;
    protected Welririx.UI.Web.Controls.EditBox EBBenchType;
    protected Welririx.UI.Web.Controls.EditBox EBWallMaterial;
    protected Welririx.UI.Web.Controls.EditBox EBConeType;
    protected Welririx.UI.Web.Controls.EditBox EBRingsMaterial;
    protected Welririx.UI.Web.Controls.EditBox EBFrameType;
    protected Welririx.UI.Web.Controls.EditBox EBCoverType;
    protected Welririx.UI.Web.Controls.EditBox EBDistanceToHydrant;
    protected Welririx.UI.Web.Controls.EditBox EBBarrelDiameter;
    protected Welririx.UI.Web.Controls.EditBox EBCoverDiameter;
    protected Welririx.UI.Web.Controls.EditBox EBDepth;
    protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
    protected Welririx.UI.Web.Controls.EditBox EBUnitType;
    protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
    protected Welririx.UI.Web.Controls.EditBox EBBudgetNumber;
    protected Welririx.UI.Web.Controls.EditBox EBOwnership;
    protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
    protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
    protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
    protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
    protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
    /// <summary>
    /// These are four of the page's five AssetControl fields; ACUsageArea is declared after the tab
    /// pages.
    /// </summary>
    protected Welririx.UI.Web.Controls.AssetControl ACSite;
    protected Welririx.UI.Web.Controls.AssetControl ACComplex;
    protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
    protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
    /// <summary>
    /// The applet finds this pane with FindControl("TPViewer") and walks its child controls as
    /// TabPage objects, so the ID must stay unchanged and every child must be a TabPage.
    /// </summary>
    protected Welririx.UI.Web.Controls.TabPane TPViewer;
    /// <summary>
    /// There are five tab page fields; the applet gives every child page its AppletId and preloads
    /// content only for the one whose Method is Rule_swpLocation, while six Rule_swp methods exist
    /// in the applet.
    /// </summary>
    protected Welririx.UI.Web.Controls.TabPage tabPage1;
    protected Welririx.UI.Web.Controls.TabPage tabPage2;
    protected Welririx.UI.Web.Controls.TabPage tabPage3;
    protected Welririx.UI.Web.Controls.TabPage tabPage4;
    protected Welririx.UI.Web.Controls.TabPage tabPage5;
    protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;

    //<summary>
    // Page Load
    //</summary>
    private void Page_Load(object sender, System.EventArgs e){
    }

    #region Web Form Designer generated code

    //<summary>
    // OnInit (Event)
    // Raises the Init event, performs initialization
    //</summary>>
    protected override void OnInit(System.EventArgs e){
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        // InitializeComponent runs first, so the Page_Load handler is attached before the base
        // Init work and the later Load event.
        base.OnInit(e);
    }

    //<summary>
    // InitializeComponent
    // Required method for Designer support - do not modify
    // the contents of this method with the code editor
    //</summary>
    private void InitializeComponent(){
        this.Load += new System.EventHandler(Page_Load);
    }
    #endregion

}

}
