using System;
using System.ComponentModel;
using Welririx.Core.BusinessAdapter;
using Welririx.Core.Query;
using Welririx.Core.Query.QueryElement.QueryElementList;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.HTMLControlWrappers;
using Welririx.UI.Web;

using Welririx.Minder.CommonConstants;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Code-behind for the schedules tab. It holds only control references. Grid and column fields
	/// bind by ID to the markup.
	/// </summary>
	public class IWLSUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{

		/// <summary>
		/// A rename in the markup without a matching rename here leaves this field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gIWLSSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
	
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The handlers are wired before base init runs.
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
