/*
 * Adapts the shared inspection-type applet to industrial waste miscellaneous assets. m_AssetType
 * yields the integer value of the IndWasteMiscellaneous enum member. The moniker overrides name
 * the IndWaste inspection-type, index, observation and severity components. The applet overrides
 * name the companion IndWaste info and detail applets in this folder. SetDefaultValues runs the
 * base setup first and then registers four inspection-type related components in CompList.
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
	/// Summary description for IWMSInspectionTypeApplet.
	/// </summary>
	public class IWMSInspectionTypeApplet: Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		#region "Abstracts and Overrides"
		protected override int m_AssetType
		{
			// Cast to int because the override is typed int. The number follows the enum, so
			// renumbering or reordering AssetType changes what is returned here.
			get { return (int)Welririx.AssetManagement.Business.AssetType.IndWasteMiscellaneous; }
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation"; }
		}
		protected override string m_MON_SERVINSPTYPESEV
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverity"; }
		}
		protected override string m_MON_SERVINSPTYPE
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType"; }
		}
		protected override string m_MON_SERVINSPTYPENDX
		{
			// Returns the same moniker as the m_MON_SERVINSPTYPEINDX overrides in the create and
			// update applets, though the property name differs.
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeIndex"; }
		}
		protected override string m_APP_SERVINSPINFO
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspTypeInfoApplet"; }
		}
		protected override string m_APP_SERVINSPTYPEINFO
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServInspTypeDetailApplet"; }
		}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspIndexInfoApplet";}
		}
		protected override string m_APP_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceTypeDetailPageApplet";}
		}
		protected override string m_APP_SERVINSPTYPEOBSINFO
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspTypeObsInfoApplet";}
		}
		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspTypeObsDetailApplet";}
		}
		protected override string m_APP_SERVINSPTYPESEVINFO
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspTypeObsSevInfoApplet";}
		}
		protected override string m_APP_SERVINSPTYPECOMPINFO
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspCompInfoApplet";}
		}
		#endregion		
		
		
		protected override Result SetDefaultValues()
		{
			// These entries are added after the base defaults. The keys ServInspTypeObs,
			// ServInspTypeSev, ServiceInspType and ServInspTypeComp differ from those the info
			// applets use for the same monikers, such as InspType.
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObSeverity", "ServInspTypeSev");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType", "ServiceInspType");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeComp", "ServInspTypeComp");
			return theResult;
		}
	}
}
