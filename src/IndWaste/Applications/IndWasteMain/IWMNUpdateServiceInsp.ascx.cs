/*
 * Code-behind for the control that IWMNUpdateServiceInspApplet loads through PageUrl. It holds
 * only fields for the controls declared in its markup, and no code in this class reads or writes
 * them. OnInit calls InitializeComponent, which attaches an empty Page_Load, and then calls the
 * base OnInit.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.Grd;
using Welririx.UI;
using Welririx.Core;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNUpdateServiceInsp.
    /// </summary>
    public class IWMNUpdateServiceInsp : System.Web.UI.UserControl
    {
        #region Welririx Controls
        /// <summary>
        /// ASP.NET sets each protected field from the markup control with the same ID, so a field
        /// renamed without its control stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebInspKey;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.TabPane tpInspViewer;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        #endregion

        /// <summary>
        /// The body is empty, but InitializeComponent subscribes this method to Load, so removing
        /// it means removing that line too.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit so that the Load handler is attached before
        /// the Load event is raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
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
