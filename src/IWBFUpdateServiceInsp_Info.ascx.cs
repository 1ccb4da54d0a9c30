namespace Welririx.AssetManagement.IndWaste
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

  using Welririx.UI.Web.Controls;
 
  /// <summary>
  /// Code-behind for the Info tab control loaded by SwapRule_Information. ASP.NET binds these
  /// fields to controls of the same id in the markup, so a rename must be made in both places.
  /// </summary>
  public class IWBFUpdateServiceInsp_Info : 
    System.Web.UI.UserControl
  {
		protected Grid GridIndexes;
		protected GridColumn gcSafetyMessageKey;
		protected GridColumn gcSortOrder;
		protected EditBox ebPlanKey;
		protected EditBox completedByEditBox;
		protected EditBox crewLeaderEditBox;
		protected EditBox expireDateEditBox;
		protected EditBox completedDateEditBox;
		protected EditBox startDateEditBox;
		protected EditBox crewEditBox;
		protected EditBox scheduledDateEditBox;
		protected GroupBox GroupBox2;
		protected TabPage tpInfo;

		/// <summary>
		/// Left empty. The data is filled by the applet, not here.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Attaches the Load handler before base.OnInit, so it is in place before the control's
		/// load stage.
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
