/*
 * Gives the shared index-info applet the IndWasteMiscellaneous asset type as an int and the
 * inspection-type index moniker. After the base setup, it registers the index collection under
 * InspIndexes.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMSServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		#region "Overrides and Abstracts"
		protected override int m_AssetType
		{
			get { return (int)Welririx.AssetManagement.Business.AssetType.IndWasteMiscellaneous; }
		}

		protected override string m_MON_SERVINSPNDX
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeIndex"; }
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			// The collection moniker is the single-object moniker with Collection appended.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeIndexCollection","InspIndexes");
			return theResult;
		}

	}
}
