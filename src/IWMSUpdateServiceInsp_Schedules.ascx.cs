using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security.Authentication;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	///		Summary description for IWMSUpdateServiceInsp_Schedules.
	/// </summary>
	public class IWMSUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{

		#region Declarations
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;

		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		/// <summary>
		/// Six schedule grids. Each is bound to its markup control by ID, so an ID change in the
		/// .ascx must be matched here.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gIWMSSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		#endregion

		#region Control Tree Declarations
		/// <summary>
		/// Same ID binding as the grids. The tab page must exist in the markup under this ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
		#endregion
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
		
		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is attached before base.OnInit. Load always follows Init, so Page_Load
		/// is never missed.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
