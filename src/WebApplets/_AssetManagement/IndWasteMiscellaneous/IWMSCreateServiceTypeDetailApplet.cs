/*
 * Points the shared service-type detail creation applet at the IndWaste type-detail moniker and at
 * IWMSServiceDetailPopApplet. After the base setup, it registers the IndWaste inspection-detail
 * component under ServiceInspDetail.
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
	/// Summary description for IWMSCreateServiceTypeDetailApplet.
	/// </summary>
	public class IWMSCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeDetail"; }
		}
		protected override string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceDetailPopApplet"; }
		}

		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			// IWMSServiceDetailPopApplet registers this moniker under the same key.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionDetail","ServiceInspDetail");
			return theResult;
		}
	}
}
