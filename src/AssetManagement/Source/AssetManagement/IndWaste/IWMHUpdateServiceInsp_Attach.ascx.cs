using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using	Welririx.Core;
using	Welririx.Core.Business;
using	Welririx.Core.Base;
using	Welririx.Core.Security;
using	Welririx.Core.Data;
using	Welririx.Core.Validation;

using	Welririx.UI.Web;
using	Welririx.UI.Base.Viewer;
using	Welririx.UI.Base.UserInterface;
using	Welririx.UI.Validation;
using	Welririx.UI.Web.Controls;

using	Welririx.AssetManagement;

using Welririx.AssetManagement.IndWaste; 

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Attachments tab of the update viewer, loaded by SwapRule_Attachments. Each field binds to
	/// the markup control with the same ID.
	/// </summary>
	public class IWMHUpdateServiceInsp_Attach : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

			
		private void Page_Load(object sender, System.EventArgs e)
		{
			
		}
		
		#region Web Form Designer generated code
		
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is attached before base.OnInit raises Init.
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
