/*
 * Points the shared detail page-select applet at the IndWaste inspection-detail moniker. m_BIND
 * returns that moniker's last segment, IWMSServiceInspectionDetail.
 */
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServiceDetailPageSelectApplet.
	/// </summary>
	public class IWMSServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		protected override string m_MONIKER
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionDetail";}
		}
		protected override string m_BIND
		{
			get { return "IWMSServiceInspectionDetail"; }
		}
	
	}
}
