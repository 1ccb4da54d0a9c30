/*
 * Code-behind for a user control that groups an asset's associated assets (site, complex, usage
 * area, street segment, service line, intersection) with its status, ownership, expiry and
 * installed-date fields. It only declares control references and wires two empty handlers: one for
 * Load and one for the installed date's TextChanged event.
 */
using System;
using Welririx.Security.Authentication;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Collections;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox EBResponsibility;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.GroupBox GBAssociated;
		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		#region Web Form Designer generated code
		/// <summary>
		/// EBInstalledDate must already be bound when this runs, otherwise the subscription throws
		/// a NullReferenceException.
		/// </summary>
		private void InitializeComponent() {    
			this.EBInstalledDate.TextChanged += new System.EventHandler(this.EBInstalledDate_TextChanged);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		/// <summary>
		/// Empty, so a change to the installed date triggers no processing.
		/// </summary>
		private void EBInstalledDate_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
