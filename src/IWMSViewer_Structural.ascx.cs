/*
 * Code-behind for a user control that shows an asset's structural and physical data. This covers
 * dimensions, weight, elevation, depth, material, condition, surface, color, model and serial
 * numbers, manufacturer, unit type and usage totals. Most measured values pair with a
 * unit-of-measure control. The class only holds control references and wires its load handler at
 * init.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security.Authentication;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;


namespace Welririx.AssetManagement.IndWaste
{
	public class IWMSViewer_Structural : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBDepth;
		protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNumber;
		protected Welririx.UI.Web.Controls.EditBox EBColor;
		protected Welririx.UI.Web.Controls.EditBox EBSurface;
		protected Welririx.UI.Web.Controls.EditBox EBCondition;
		protected Welririx.UI.Web.Controls.EditBox EBMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBWidth;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.EditBox EBDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBWeight;
		protected Welririx.UI.Web.Controls.EditBox EBElevation;
		protected Welririx.UI.Web.Controls.EditBox EBAverageMonthlyUsage;
		protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;
		protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
		/// <summary>
		/// Each DropDownBox gives the unit for its matching measurement box, e.g. ddbDiamUOM for
		/// EBDiameter and ddbElevUOM for EBElevation, so a renamed measurement should keep its unit
		/// partner.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWeightUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbElevUOM;
		/// <summary>
		/// The usage units are EditBoxes rather than DropDownBoxes, so the average-monthly and
		/// total-usage units are shown as text, not chosen from a list.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebAMUUOM;
		protected Welririx.UI.Web.Controls.EditBox ebTotUsgUOM;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The designer wiring must run before base.OnInit so the Load handler is attached during
		/// initialization.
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
		#endregion

	}
}
