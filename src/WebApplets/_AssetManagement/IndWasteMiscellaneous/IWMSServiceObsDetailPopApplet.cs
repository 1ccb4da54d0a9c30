/*
 * Adapts the shared observation-detail popup to IndWaste by naming the inspection-observation
 * moniker. It also names the same page-select and detail-creation applets that
 * IWMSServiceDetailPopApplet uses. It has no SetDefaultValues override, so the base version runs
 * unchanged.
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
	/// Summary description for IWMSServiceObsDetailPopApplet.
	/// </summary>
	public class IWMSServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		#region "Overrides and Abstracts"
		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionObservation"; }
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceDetailPageSelectApplet"; }
		}
		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSCreateServiceTypeDetailApplet"; }
		}
		#endregion	
		
	}
}
