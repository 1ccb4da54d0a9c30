using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Code-behind for the lift station info viewer. The protected fields are filled by ASP.NET
    /// from markup controls with the same IDs.
    /// </summary>
    public class IndWasteLiftStationInfoViewer : InfoViewerPage
    {
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.TabPane TPViewer;

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The Load handler is attached before base.OnInit so it is in place for the load stage.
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
    }
}
