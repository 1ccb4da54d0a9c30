/*
 * Supplies the shared component-info applet with the IndWaste inspection-type moniker. After the
 * base setup, it registers that same moniker in CompList under InspType.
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
	/// Summary description for IWMSServiceInspCompInfoApplet.
	/// </summary>
	public class IWMSServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		#region "Overrides and Abstracts"
		/// <summary>
		/// Moniker name of the InspType
		/// </summary>
		protected override string m_MON_SERVTYPES
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType"; }
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			// This entry is added whatever the base returned, and only the base's Result is handed
			// back.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType","InspType");
			return  theResult;
		}
	}
}
