/*
 * Code-behind for a user control that shows an asset's associations and service data. AssetControl
 * fields link to the site, complex, usage area, street segment, service line, intersection and
 * main. EditBox fields hold the expire date and who expired it, status, ownership, installed date,
 * as-built and responsibility values. A grid lists safety messages. During init the class wires
 * its load handler and a text-change handler for the installed date.
 */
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
	public class IWMSViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		/// <summary>
		/// Each AssetControl holds a link to another asset, while the EditBox fields around it hold
		/// plain values.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBResponsibility;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
		protected Welririx.UI.Web.Controls.AssetControl ACIndWasteMain;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.GroupBox GBAssociated;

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
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.EBInstalledDate.TextChanged += new System.EventHandler(this.EBInstalledDate_TextChanged);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
		/// <summary>
		/// Subscribed to EBInstalledDate's TextChanged event in InitializeComponent, so it is
		/// hooked only after OnInit has run.
		/// </summary>
		private void EBInstalledDate_TextChanged(object sender, System.EventArgs e)
		{
		}
	}
}
