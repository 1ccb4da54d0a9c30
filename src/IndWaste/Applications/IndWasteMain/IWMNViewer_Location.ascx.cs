using System;
using System.Web.UI;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Auth;
using AssetManagement;
using AssetManagement.BusinessRuleApplication;
using Welririx.UI.Web.Controls.Grd;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMNViewer_Location.
	/// </summary>
    public class IWMNViewer_Location : System.Web.UI.UserControl
    {
        #region Welririx Controls
        /// <summary>
        /// Field names must match control IDs in the markup, since ASP.NET binds these protected
        /// fields by ID.
        /// </summary>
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
        /// The only field typed from Welririx.Property rather than Welririx.UI.Web.Controls.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        #endregion

        /// <summary>
        /// Empty, but referenced by InitializeComponent; delete both or neither.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit, so the Load handler is attached first.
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

    }
}
