/*
 * Code-behind for a user control that hosts a single attachments control; it declares that
 * reference and wires an empty Load handler.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Collections;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHViewer_Attachment : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.AttachmentsCtl acAssetAttachment;
		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// The Load handler is subscribed before base initialization.
		/// </summary>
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
