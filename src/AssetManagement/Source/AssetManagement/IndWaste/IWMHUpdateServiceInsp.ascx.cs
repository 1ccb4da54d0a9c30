/*
 * Code-behind for the IWMH update-inspection user control, whose .ascx path
 * IWMHUpdateServiceInspApplet returns as PageUrl. ASP.NET fills the protected fields from the
 * server controls in the markup that have matching IDs. The class has no logic of its own:
 * Page_Load is attached in InitializeComponent but its body is empty.
 */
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
	public class IWMHUpdateServiceInsp : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.TabPane tpInspViewer;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
			
		private void Page_Load(object sender, System.EventArgs e)
		{
			
		}
		
		/// <summary>
		/// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
		/// control's Load event fires later in the lifecycle.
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
	}
}
