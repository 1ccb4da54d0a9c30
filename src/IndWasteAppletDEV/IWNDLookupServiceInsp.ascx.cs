/*
 * Code-behind for the service inspection lookup user control. It declares fields that ASP.NET
 * binds by ID to the markup's search inputs, result grid and layout controls, and it attaches an
 * empty Page_Load during Init, so it adds no behavior of its own.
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
	///		Summary description for IWNDLookupServiceInsp.
	/// </summary>
	public class IWNDLookupServiceInsp : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.AssetControl acAsset;
		/// <summary>
		/// Date ranges used as search criteria, one for the scheduled date and one for the
		/// completed date.
		/// </summary>
		protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
		protected Welririx.UI.Web.Controls.SearchRange srCompDate;
		protected Welririx.UI.Web.Controls.Grid gLookupInsp;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
   
		private void Page_Load(object sender, System.EventArgs e)
		{
        }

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
            this.Load += new System.EventHandler(Page_Load);
        }
    }
}
