/*
 * Adapts the shared service-inspection creation applet to industrial waste miscellaneous assets.
 * Every property override returns a fixed string. Each string is one of the following: a page path
 * or page name, a display name, an asset-type tag, an access-group path, a component moniker in
 * the IndWaste namespace, or the name of a companion applet such as the comp-type search or the
 * update viewer. SetDefaultValues lets the base class set up first, then registers five IndWaste
 * components in CompList and hands back the base's Result.
 */
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet that creates service inspections for industrial waste miscellaneous assets.
	/// </summary>
	public class IWMSCreateServiceInspApplet: Welririx.AssetManagement.AssetCreateServiceInspApplet
	{
		#region Overrides and Abstracts
		protected override string m_PAGE_CREATESERVINSP
		{
			// Builds the page URL from the inherited PagePath. If PagePath were "/Apps", this
			// would return "/Apps/IndWasteMiscellaneous/IWMSCreateServiceInspection.aspx". Unlike
			// m_PAGE_CREATESERVINSPNAME below, it includes the folder.
			get { return (PagePath + "/IndWasteMiscellaneous/IWMSCreateServiceInspection.aspx");}
		}
		protected override string m_PAGE_CREATESERVINSPNAME
		{
			get { return "IWMSCreateServiceInspection.aspx";}
		}
		protected override string m_ASSETNAME
		{
			get { return "Industrial Waste Miscellaneous";}
		}
		protected override string m_ASSETTYPE
		{
			get {return "indwastemiscellaneous";}
		}
		protected override string m_InspTypeAccessGroupPath
		{
			// IWMSUpdateServiceInspApplet and IWMSServiceInspTypeInfoApplet return this same
			// access-group path string.
			get { return "Asset Management/Industrial Waste/Miscellaneous/Inspections/"; }
		}
		
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType"; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeDetail"; }
		}
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspection";}
		}
		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSIndexHistory"; }
		}
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeIndex"; }
		}
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation";}
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverity";}
		}
		protected override string m_MON_SERVINSPOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionObservation"; }
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSInspectionSampleUnit";}
		}
		protected override string m_APP_INFOVIEWER
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSUpdateServiceInspApplet"; }
		}
		protected override string m_APP_INFOBUTTON
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSOpenInstructionApplet";}
		}
		protected override string m_APP_SEVERSEARCH
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceObsSeveritySearchApplet";}
		}
		protected override string m_APP_OBSSEARCH
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceObsSearchApplet";}
		}
		protected override string m_APP_COMPTYPESEARCH
		{
			// Names the comp-type search applet defined for this asset family, whose own overrides
			// bind to the IWMSComponentType moniker.
			get { return "Welririx.AssetManagement.IndWaste.IWMSCompTypeSearchApplet";}
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			// Base defaults come first. The five entries below are added even when the base
			// reports failure, and only the base's Result reaches the caller.
			Result theResult = base.SetDefaultValues();
			// Each Add pairs a moniker with a short key. Both single-object and Collection
			// monikers are registered, for example IWMSIndexHistoryCollection under
			// IndexHistories.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType","ServiceInspType");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionObservationCollection","ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionObservation","ServiceInspObservation");
			return theResult;
		}
	}
}
