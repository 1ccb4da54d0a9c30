/*
 * Code-behind for the page that creates a service inspection: it declares protected fields for the
 * server controls in its markup and sets the page header title on load. ASP.NET binds each field
 * to the markup control whose ID matches the field name, so renaming a field without renaming its
 * control leaves that field null. OnInit attaches Page_Load before calling the base OnInit, and
 * setting the title is the only behavior this class adds.
 */
namespace Welririx.AssetManagement.IndWaste 
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.UI.Web.Controls;

	/// <summary>
	///		Summary description for IWNDCreateServiceInspection.
	/// </summary>
	public class IWNDCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// Edit boxes for the inspection's type, description, asset size and schedule dates; each
		/// needs a control with the same ID in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspType;
        protected Welririx.UI.Web.Controls.EditBox description;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.Button saveButton;
		protected Welririx.UI.Web.Controls.Button button2;
		protected Welririx.UI.Web.Controls.Button closeButton;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.Button previous1Button;
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
		protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
		protected Welririx.UI.Web.Controls.GridColumn gridDesc;
		protected Welririx.UI.Web.Controls.GridColumn gridLength;
		protected Welririx.UI.Web.Controls.GridColumn gridWidth;
		protected Welririx.UI.Web.Controls.GridColumn gridArea;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
        protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;
   
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Runs on every request, postbacks included, so the title is set again each time.
			this.HeaderTitle = "Create Service Inspection";
        }

        override protected void OnInit(EventArgs e) 
        {
            // The Load handler is attached here, during Init, so it is in place before the page
            // raises Load.
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() 
        {    
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
