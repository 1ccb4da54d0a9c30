/*
 * Code-behind for a viewer control showing an asset's location in a group box. The location is
 * given by area, sub-area, district, location, map number, parcel, X/Y/Z coordinates and an
 * address control. All of these field names also appear on CreateIndWasteServiceLineAsset. This
 * control only subscribes Page_Load to Load during initialisation.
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
using Welririx.Property;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWNDViewer_Location : System.Web.UI.UserControl
	{
        #region Private Const 
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
        /// <summary>
        /// AddressControl comes from Welririx.Property rather than the UI controls namespace, hence
        /// the extra using; ASP.NET fills it from the control with ID uccAddress.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        #endregion

        #region Page Event
        protected void Page_Load(object sender, System.EventArgs e)
        {
          
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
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
