/*
 * Code-behind for the user control named by the update applet's PageUrl,
 * IWBFUpdateServiceInsp.ascx. It declares the inspection key, type, asset, size and unit boxes,
 * the schedule and crew edit boxes, the index and safety grids, attachments and comments. Several
 * of these field names also appear in the Info tab control. Page_Load is empty, so all behaviour
 * comes from the controls and the applet that loads this control.
 */
namespace Welririx.AssetManagement.IndWaste
{
  using System;
  using System.Web;
  using System.Web.UI.WebControls;
  using System.Web.UI.HtmlControls;

  using Welririx.UI.Web.Controls;
  
  public class IWBFUpdateServiceInsp :
    System.Web.UI.UserControl
  {
    protected EditBox ebInspKey;
    protected EditBox inspTypeEditBox;
    protected AssetControl ACAsset;
    protected EditBox assetLengthEditBox;
    protected DropDownBox ddbLengthUOM;
    protected EditBox assetWidthEditBox;
    protected DropDownBox ddbWidthUOM;
    protected Welririx.UI.Web.Controls.Button infoButton;
    protected GroupBox GroupBox1;
    protected EditBox scheduledDateEditBox;
    protected EditBox crewEditBox;
    protected EditBox startDateEditBox;
    protected EditBox completedDateEditBox;
    protected EditBox expireDateEditBox;
    protected EditBox crewLeaderEditBox;
    protected EditBox completedByEditBox;
    protected GroupBox GroupBox2;
    protected Grid GridIndexes;
    protected AttachmentsCtl AttachmentsCtl1;
    protected HTMLComments HTMLComments1;
    protected Grid gdSafetyMessage;
    protected TabPane tpInspViewer;
    protected GroupBox CommentGroupBox;

    private void Page_Load(object sender, System.EventArgs e)
    {
    }

    protected override void OnInit(EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
      // InitializeComponent runs before base.OnInit, so the Load subscription is made before the
      // base user control initializes.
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
  }
}
