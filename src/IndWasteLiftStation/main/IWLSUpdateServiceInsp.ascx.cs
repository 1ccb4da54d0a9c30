using System;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	///		Summary description for IWLSUpdateServiceInsp.
	/// </summary>
	public class IWLSUpdateServiceInsp : System.Web.UI.UserControl
	{
        #region Protected Variables

		/// <summary>
		/// ASP.NET fills these protected fields from the markup controls with matching IDs. A field
		/// whose name no longer matches a control ID stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox			ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.TabPane tpInspViewer;

        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		#endregion

        #region Lifetime Events
        /// <summary>
        /// Does nothing. It is kept as the target of the Load handler wired in InitializeComponent.
        /// </summary>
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
            // InitializeComponent runs first, so Page_Load is subscribed before the Load phase can
            // be raised.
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
     
        #endregion
	}
}
