/*
 * Code-behind for a user control showing structural and pump data: unit type, model and serial
 * numbers, wet well volume and elevation, overflow elevation, pump count, pump capacity and
 * discharge size. Five of the measured values have a DropDownBox for the unit of measure. This
 * class puts no items in those drop-downs and reads nothing from them.
 */
using System;
using System.ComponentModel;
using Welririx.Core.BusinessAdapter;
using Welririx.Core.Query;
using Welririx.Core.Query.QueryElement.QueryElementList;

using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.HTMLControlWrappers;
using Welririx.UI.Web;
using Welririx.Minder.CommonConstants;
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSViewer_Structural : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBModelNo;
        protected Welririx.UI.Web.Controls.EditBox EBWetWellVolume;
        protected Welririx.UI.Web.Controls.EditBox EBWetWellElevation;
        protected Welririx.UI.Web.Controls.EditBox EBOverflowElevation;
        /// <summary>
        /// EBNoOfPumps is a plain count and has no unit drop-down, unlike the other pump values.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBNoOfPumps;
        protected Welririx.UI.Web.Controls.EditBox EBPumpCapacity;
        protected Welririx.UI.Web.Controls.EditBox EBPumpDischargeSize;
        /// <summary>
        /// By their names, the drop-downs pair with the measured boxes: volume, wet well elevation,
        /// overflow elevation, pump capacity and pump discharge size.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbVolumeUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWWElevUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbOVElevUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbCapacityUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbPumpSizeUOM;
        protected Welririx.UI.Web.Controls.EditBox EBSerialNo;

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
			// InitializeComponent runs before base.OnInit, so the empty Page_Load is attached
			// before the Load event.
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
	}
}
