/*
 * Code-behind for a viewer control showing an asset's structural details. These are model, serial
 * and unit type, manufacturer, the endpoint it is measured from, the distance from it with a
 * unit-of-measure drop-down, and a node label. Its code only subscribes Page_Load to Load.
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
	public class IWNDViewer_Structural : System.Web.UI.UserControl
	{
		#region Private Const 
		protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
		protected Welririx.UI.Web.Controls.EditBox EBDistanceFromEndpoint;
		protected Welririx.UI.Web.Controls.EditBox EBFromEndpoint;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		/// <summary>
		/// Pairs with EBDistanceFromEndpoint as that distance's unit of measure; ASP.NET sets both
		/// fields from controls with the same IDs.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbDistUOM;
		protected Welririx.UI.Web.Controls.Label lbNode;
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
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
