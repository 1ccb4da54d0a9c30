/*
 * Code-behind for the update-inspection user control that IWNDUpdateServiceInspApplet names as its
 * PageUrl. It holds references to the inspection key, type, asset, length and width boxes with
 * their unit drop-downs, and the schedule and crew fields. It also holds the index grid,
 * attachments, comments and safety message grid. Its code only subscribes Page_Load to Load during
 * initialisation.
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
using Welririx.UI.Web.State ;
using Welririx.Core;
using Welririx.Core.Business ;
using Welririx.Core.Data;
using Welririx.ePathway;
using Welririx.AssetManagement;

using System.ComponentModel;

namespace Welririx.AssetManagement.IndWaste
{
    public class IWNDUpdateServiceInsp : System.Web.UI.UserControl
    {
        #region Private Const 
        /// <summary>
        /// ASP.NET fills each protected field from the control with the matching ID when the
        /// control tree is built; a field whose name matches no control stays null.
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
        protected Welririx.UI.Web.Controls.EditBox  expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox  crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox  completedByEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        /// <summary>
        /// A grid with the same ID is declared on IWNDUpdateServiceInsp_Info, the control loaded
        /// into the Information tab.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        
        #endregion

        #region Page Event
        protected void Page_Load(object sender, System.EventArgs e)
        {
          
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // Subscribing before base.OnInit puts Page_Load on the Load event before this
            // control's Init event is raised.
            this.InitializeComponent();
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
