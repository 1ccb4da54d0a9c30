/*
 * Code-behind for a viewer control listing an asset's related assets: site, complex, usage area,
 * street segment, service line, main and intersection. It also lists ownership, service status,
 * installed date, as-built, expiry and responsibility values, plus a safety message grid. During
 * initialisation it attaches a TextChanged handler to the installed-date box and Page_Load to
 * Load.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
	public class IWNDViewer_Associated : System.Web.UI.UserControl
	{
        #region Private Const 12/21/2012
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
        protected Welririx.UI.Web.Controls.AssetControl ACIndWasteMain;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;



        #endregion

		#region Page Event
		protected void Page_Load(object sender, System.EventArgs e)
		{
          
		}

        protected void EBInstalledDate_TextChanged(object sender, System.EventArgs e)
        {

        }

        #endregion

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			this.InitializeComponent();
			base.OnInit(e);
		}
       
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
        ((System.Web.UI.WebControls.TextBox)EBInstalledDate).TextChanged += new System.EventHandler(this.EBInstalledDate_TextChanged);
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
