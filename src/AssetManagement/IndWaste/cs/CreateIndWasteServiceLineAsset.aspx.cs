/*
 * Code-behind for a web page that collects an asset's description and unit ID, an address, and
 * location details through the framework's edit boxes, group boxes and navigation bars. The
 * location details are area, sub-area, district, location, map number, parcel and X/Y/Z
 * coordinates. Its own code only keeps references to these controls and hooks Page_Load to the
 * Load event during initialisation.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.IndWaste
{
  public class CreateIndWasteServiceLineAsset : Welririx.UI.Web.Controls.Page
	{
		#region Private Const 
		/// <summary>
		/// ASP.NET fills each protected field from the page control with the same ID, so a field
		/// renamed without its control stays null at run time.
		/// </summary>
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
    protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
    protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.NavigationBar NBCreateAsset;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
        #endregion

        #region Page Event
        protected void Page_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit( EventArgs e )
		{
			// InitializeComponent runs before base.OnInit, so Page_Load is already subscribed when
			// the Init event and, later, Load are raised.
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
