/*
 * Code-behind for the service-line info viewer page. It declares the server controls from the page
 * markup and has no logic of its own. ASP.NET links each field to the markup control with the same
 * ID. TPViewer and its tab pages are the controls that IndWasteServiceLineInfoViewerApplet looks
 * up and fills.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.UI.Web.Context;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IndWasteServiceLineInfoViewer.
	/// </summary>
	public class IndWasteServiceLineInfoViewer : InfoViewerPage
    {
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        protected Welririx.UI.Web.Controls.AssetControl ACSewerMain;
        /// <summary>
        /// IndWasteServiceLineInfoViewerApplet.InitialLoad finds this control with
        /// FindControl("TPViewer"), so its markup ID must stay unchanged.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.UI.Web.Controls.TabPage tabPage1;
        protected Welririx.UI.Web.Controls.TabPage tabPage2;
        protected Welririx.UI.Web.Controls.TabPage tabPage3;
        protected Welririx.UI.Web.Controls.TabPage tabPage4;
        protected Welririx.UI.Web.Controls.TabPage tabPage5;
        protected Welririx.Property.AddressControl AddressControl1;

        private void Page_Load(object sender, System.EventArgs e)
        {
          
        }

		#region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit so the Load handler is attached before the
        /// Load stage.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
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
