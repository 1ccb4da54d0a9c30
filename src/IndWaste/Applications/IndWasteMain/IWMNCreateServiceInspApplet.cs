using System;
using System.Web;
using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
	/// Summary description for IWMNCreateServiceInspApplet.
	/// </summary>
	public class IWMNCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
        /// <summary>
        /// Page Name for the CreateServicePage
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNCreateServiceInspection.aspx"</value>
        protected override string m_PAGE_CREATESERVINSP
        {
            // Composed from PagePath on every read. The file name part must stay equal to
            // m_PAGE_CREATESERVINSPNAME, which holds the bare name with no path.
            get { return PagePath + "/IndWasteMain/IWMNCreateServiceInspection.aspx"; }
        }

        /// <summary>
        /// Page Name for the CreateServicePage
        /// </summary>
        /// <value>"IWMNCreateServiceInspection.aspx"</value>
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            // Bare file name with no path; keep it equal to the last segment of
            // m_PAGE_CREATESERVINSP.
            get { return "IWMNCreateServiceInspection.aspx"; }
        }

        /// <summary>
        /// Main Asset Name
        /// </summary>
        /// <value>"Industrial Waste Main"</value>
        protected override string m_ASSETNAME
        {
            get { return "Industrial Waste Main"; }
        }

        /// <summary>
        /// Asset Type
        /// </summary>
        /// <value>"indwastemain"</value>
        protected override string m_ASSETTYPE
        {
            // All lower case, unlike the IndWasteMain spelling in LookupIndWasteMain.m_ASSET. The
            // two are separate values, and changing one does not change the other.
            get { return "indwastemain"; }
        }

        /// <summary>
        /// Servcie Inspection Permission String for Type Search
        /// </summary>
        /// <value>"Asset Management/Industrial Waste/Main/Inspections/"</value>
        protected override string m_InspTypeAccessGroupPath
        {
            // The trailing slash makes this a path prefix. IWMNUpdateServiceInspApplet returns the
            // identical string, so edit both together.
            get { return "Asset Management/Industrial Waste/Main/Inspections/"; }
        }

        /// <summary>
        /// Service Insp Type Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType"</value>
        protected override string m_MON_SERVINSPTYPE
        {
            // The monikers below are string literals naming types in this namespace. Several are
            // repeated in IWMNCreateServiceInspObsApplet and IWMNUpdateServiceInspApplet, and any
            // spelling change must be copied there.
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType"; }
        }

        /// <summary>
        /// Service Inspection Type Detail Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeDetail"</value>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// Service Inspection Form Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspection"</value>
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspection"; }
        }

        /// <summary>
        /// Inspection Form Index History Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNIndexHistory"</value>
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNIndexHistory"; }
        }

        /// <summary>
        /// Servcie Inspection Type Index Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndex"</value>
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// Service Insp Type Observ Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"</value>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Servcie Inspection Type Severity Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"</value>
        protected override string m_MON_SERVINSPTYPESEV
        {
            // Spelled ObSeverity, not ObsSeverity, matching the bind name in
            // IWMNServiceObsSeveritySearchApplet; keep the spelling identical in every copy.
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"; }
        }

        /// <summary>
        /// Inspection Observation Position Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspectionObservationPosition"</value>
        protected override string m_MON_SERVINSPOBSPOS
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspectionObservationPosition"; }
        }

        /// <summary>
        /// Inspection Observation key Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionObservation"</value>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionObservation"; }
        }

        /// <summary>
        /// Sample Unit Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspectionSampleUnit"</value>
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspectionSampleUnit"; }
        }

        /// <summary>
        /// Info Update Service Inspection Applet Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNUpdateServiceInspApplet"</value>
        protected override string m_APP_INFOVIEWER
        {
            // Names the update applet, so the info viewer reached from this applet is
            // IWMNUpdateServiceInspApplet.
            get { return "Welririx.AssetManagement.IndWaste.IWMNUpdateServiceInspApplet"; }
        }

        /// <summary>
        /// Info Button Applet Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNOpenInstructionApplet"</value>
        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNOpenInstructionApplet"; }
        }

        /// <summary>
        /// Service Inspection Observation Severity Search Applet Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceObsSeveritySearchApplet"</value>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceObsSeveritySearchApplet"; }
        }

        /// <summary>
        /// Service Inspection Observation Search Applet Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceObsSearchApplet"</value>
        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceObsSearchApplet"; }
        }

        /// <summary>
        /// Comp Type Search for Inspections Applet Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNCompTypeSearchApplet"</value>
        protected override string m_APP_COMPTYPESEARCH
        {
            // Names IWMNCompTypeSearchApplet as a string; renaming that class will not be flagged
            // by the compiler.
            get { return "Welririx.AssetManagement.IndWaste.IWMNCompTypeSearchApplet"; }
        }

        /// <summary>
        /// Inspection Observation Positions Search Applet Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspObsPosSearchApplet"</value>
        protected override string m_APP_INSPOBSPOSSEARCH
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspObsPosSearchApplet"; }
        }

        /// <summary>
        /// Set Default Value for the Applet
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        /// <remarks>Default Values for an applet are initialized here.</remarks>
        protected override Result SetDefaultValues()
        {
            // The base defaults are set first, so the entries below are added after whatever the
            // base has already placed in CompList.
            Result r = base.SetDefaultValues();

            // Moniker-to-name pairs. ServiceInsp, IndexHistories and ServiceInspType are
            // registered with the same names in IWMNUpdateServiceInspApplet.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspection", "ServiceInsp");
            // Collection moniker, distinct from m_MON_INDXHIST, which names the single
            // IWMNIndexHistory type.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType", "ServiceInspType");
            // Both the observation collection and the single observation are registered here.
            // IWMNCreateServiceInspObsApplet registers only the single one, under the same
            // ServiceInspObservation name.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionObservation", "ServiceInspObservation");

            return r;
        }
	}
}
