/*
 * Names IWMSCreateServiceTypeDetailApplet as the detail-creation applet for the shared type-detail
 * page. After the base setup, it registers the IndWaste type-detail collection under DetailLinks.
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
	/// Summary description for IWMSServiceTypeDetailPageApplet.
	/// </summary>
	public class IWMSServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		protected override string m_APP_CREATESERVDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSCreateServiceTypeDetailApplet";}
		}
		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			// Only the base's Result is returned, and this Add runs regardless of it.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeDetailCollection","DetailLinks");
			return theResult;
		}
	}
}
