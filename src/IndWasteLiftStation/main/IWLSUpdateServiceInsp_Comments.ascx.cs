using System;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	///		Summary description for IWLSUpdateServiceInsp_Comments.
	/// </summary>
	public class IWLSUpdateServiceInsp_Comments : System.Web.UI.UserControl
    {

        #region Protected Variables

        /// <summary>
        /// ASP.NET assigns these fields from the markup by matching control ID. A mismatch leaves
        /// the field null.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;
		#endregion

        #region Lifetime Events
        /// <summary>
        /// Empty Load handler, attached in InitializeComponent.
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
            // Called after InitializeComponent, so the Load subscription is already in place.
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
