/*
 * Overrides only SetDefaultValues. After the base setup it registers the IndWaste inspection-type
 * component under InspType and returns the base's Result unchanged.
 */
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServInspTypeDetailApplet.
	/// </summary>
	public class IWMSServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType", "InspType");
			return theResult;
		}
		
	}
}
