namespace Welririx.AssetManagement.IndWaste 
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

  using Welririx.UI.Web.Controls;
 
  /// <summary>
  /// Code-behind for the associated-assets viewer. Each field binds by id to a control in the
  /// markup, so a field and its control must keep the same name.
  /// </summary>
  public class IWBFViewer_Associated : System.Web.UI.UserControl
  {
		protected EditBox EBExpireDate;
		protected EditBox EBExpiredBy;
		protected EditBox EBServiceStatus;
		protected EditBox EBOwnership;
		protected AssetControl ACSite;
		protected AssetControl ACComplex;
		protected AssetControl ACUsageArea;
		protected EditBox EBInstalledDate;
		protected EditBox EBAsBuilt;
		protected EditBox EBResponsibility;
		protected AssetControl ACIndWasteMain;
		protected AssetControl ACStreetSegment;
		protected AssetControl ACServiceLine;
		protected Grid gdSafetyMessage;
		protected GroupBox GBAssociated;

		/// <summary>
		/// Left empty. This control fills no data itself.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is wired before base.OnInit so it is registered before the load stage.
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
