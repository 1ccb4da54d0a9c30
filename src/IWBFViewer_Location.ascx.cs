namespace Welririx.AssetManagement.IndWaste 
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

  using Welririx.UI.Web.Controls;

  /// <summary>
  /// Code-behind for the location viewer. The fields bind by id to markup controls, so renaming one
  /// means renaming its markup control too.
  /// </summary>
  public class IWBFViewer_Location : System.Web.UI.UserControl
  {
    protected EditBox EBZCoordinate;
    protected EditBox EBYCoordinate;
    protected EditBox EBXCoordinate;
    protected EditBox EBParcel;
    protected EditBox EBMapNumber;
    protected EditBox EBLocation;
    protected EditBox EBDistrict;
    protected EditBox EBSubArea;
    protected EditBox EBArea;
    protected Welririx.Property.AddressControl uccAddress;
    protected GroupBox GroupBox2;

    /// <summary>
    /// Left empty. This control fills no values itself.
    /// </summary>
    private void Page_Load(object sender, System.EventArgs e)
    {
    }

    #region Web Form Designer generated code
    /// <summary>
    /// The Load handler is wired before base.OnInit so it runs at the load stage.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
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
