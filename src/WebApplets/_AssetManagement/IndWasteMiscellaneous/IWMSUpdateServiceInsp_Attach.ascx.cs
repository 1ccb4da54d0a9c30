using System;
using System.ComponentModel;

using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Security;

namespace Welririx.AssetManagement.IndWaste {
	/// <summary>
	///		Summary description for IWMSUpdateServiceInsp_Attach.
	/// </summary>
	public class IWMSUpdateServiceInsp_Attach : System.Web.UI.UserControl {
		/// <summary>
		/// These protected fields are bound by control ID from IWMSUpdateServiceInsp_Attach.ascx,
		/// so renaming one breaks that binding.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		void Page_Load(object sender, System.EventArgs e)
		{   
		}


		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is attached before base.OnInit raises Init, so it is in place for every
		/// later page event.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//			
			this.InitializeComponent();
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
