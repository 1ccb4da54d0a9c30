/*
 * Adapts the shared inspection-type info applet to industrial waste miscellaneous assets. It
 * supplies a fixed parent access-group key, the Miscellaneous inspections access-group path and
 * the inspection-type moniker. After the base setup, it registers both the single inspection type
 * and its collection.
 */
using Welririx.Common;
using Welririx.Common.Reporting;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Dynamics;
using Welririx.Reporting;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServiceInspTypeInfoApplet.
	/// </summary>
	public class IWMSServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		#region Abstracts & Overrides
		protected override int m_InspTypeParentAccessGroupKey
		{
			// A literal with no lookup, returned unchanged on every call.
			get { return 3809;}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Industrial Waste/Miscellaneous/Inspections/"; }
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType"; }
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			
			
			// InspType holds a single type and InspTypes holds the collection.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeCollection", "InspTypes");
			return theResult;
		}
	}
}
