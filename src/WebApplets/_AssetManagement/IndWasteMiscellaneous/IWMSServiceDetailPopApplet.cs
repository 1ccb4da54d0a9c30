/*
 * Adapts the shared service-detail popup applet to the IndWaste family by naming the
 * inspection-detail moniker, the page-select applet and the detail-creation applet. After the base
 * setup, it registers the inspection-detail component under ServiceInspDetail.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServiceDetailPopApplet.
	/// </summary>
	public class IWMSServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		#region "Overrides and Abstracts"
		protected override string m_MON_SERVINSPDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionDetail"; }
		}
		/// <summary>
		/// IWMSServiceObsDetailPopApplet returns these same two applet names, so both popups name
		/// the same page-select and create applets.
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceDetailPageSelectApplet"; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSCreateServiceTypeDetailApplet"; }
		}
		#endregion
		
		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionDetail","ServiceInspDetail");
			return theResult;
		}
	}
}
