/*
 * Code-behind for the IndWaste service inspection update control, which
 * IWMSUpdateServiceInspApplet points to through PageUrl. It declares the page's controls as
 * protected fields, so ASP.NET can bind them to the markup controls with the same IDs. It wires an
 * empty Page_Load during OnInit, so the class holds no logic of its own.
 */
using System;
using System.ComponentModel;

using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Security;

namespace Welririx.AssetManagement.IndWaste {
	/// <summary>
	///		Summary description for IWMSUpdateServiceInsp.
	/// </summary>
	public class IWMSUpdateServiceInsp : System.Web.UI.UserControl {
		/// <summary>
		/// Each field stays null unless the markup has a control with the same ID, so renaming a
		/// field without changing that ID leaves it null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.TabPane tpInspViewer;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

		/// <summary>
		/// Empty, so loading the control changes no state here.
		/// </summary>
		void Page_Load(object sender, System.EventArgs e)
		{   
		}


		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//			
			this.InitializeComponent();
			// InitializeComponent runs first, so the Load handler is attached during Init, well
			// before the Load phase raises it.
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
