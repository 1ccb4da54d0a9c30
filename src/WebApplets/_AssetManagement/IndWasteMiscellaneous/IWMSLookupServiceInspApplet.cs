/*
 * Adapts the shared service-inspection lookup applet to industrial waste miscellaneous assets. It
 * points PageUrl at the IndWaste lookup control and reports the IndWasteMiscellaneous asset type.
 * It deletes an inspection only after first loading it by its key.
 */
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Reporting;
using Welririx.Security;
using Welririx.UI;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSLookupServiceInspApplet.
	/// </summary>
	public class IWMSLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
		#region Abstracts and Overrides
		protected override string PageUrl
		{
			get { return (this.PagePath + "/IndWasteMiscellaneous/IWMSLookupServiceInsp.ascx"); }
		}
		
		/// <summary>
		/// Gets the assetType.
		/// </summary>
		protected override int m_AssetType
		{
			get { return (int)Welririx.AssetManagement.Business.AssetType.IndWasteMiscellaneous; }
		}
		#endregion

		protected override Result DeleteInspection(int InspKey)
		{
			Result theResult = Result.Success;
			// The cast throws InvalidCastException if the component created for this moniker does
			// not implement IIWMSServiceInspection.
			IIWMSServiceInspection oIWMSServiceInspection = (IIWMSServiceInspection) base.NewComponent("Welririx.AssetManagement.IndWaste.IWMSServiceInspection",base.CurrentUser);
			oIWMSServiceInspection.InspectionNumber = InspKey;
			theResult = oIWMSServiceInspection.LoadByKey();
			// A missing record is not treated as an error: when LoadByKey succeeds with no data,
			// that Result is returned without calling Delete.
			if(theResult.IsSuccess && !theResult.IsNoDataFound)
			{
				theResult = oIWMSServiceInspection.Delete();
			}
			return theResult;
		}
	}
}
