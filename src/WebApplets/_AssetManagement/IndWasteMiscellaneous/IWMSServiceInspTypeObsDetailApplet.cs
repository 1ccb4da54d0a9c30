/*
 * Overrides only SetDefaultValues, registering the IndWaste type-observation component under
 * InspTypeObs after the base setup. The base's Result is returned even if the base setup failed.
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
	/// Summary description for IWMSServiceInspTypeObsDetailApplet.
	/// </summary>
	public class IWMSServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{

		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation","InspTypeObs");
			return theResult;
		}
	}
}
