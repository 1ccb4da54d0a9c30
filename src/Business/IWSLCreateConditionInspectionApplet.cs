/*
 * Configures the shared create-service-inspection applet for a service line and preselects its
 * condition inspection type. The overridden properties give the create page path and name, the
 * asset name and type, the access group path, and the full type names of the service line
 * inspection classes and applets. SetDefaultValues adds five of those classes to CompList, each
 * with a name. InitView then runs the base setup, looks up the inspection type whose Code is COND,
 * sets it when one is found, and retitles the tab.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.IndWaste {
    /// <summary>
    /// Creates a condition inspection of a service line: a service inspection of the service line's
    /// condition inspection type (code COND), chosen when the create page opens.
    /// </summary>
    public class IWSLCreateConditionInspectionApplet : AssetCreateServiceInspApplet {
        /// <summary>
        /// Compared against the Code field of the inspection types that m_MON_SERVINSPTYPE names.
        /// </summary>
        private const string m_CONDINSPTYPE = "COND";

        /// <summary>
        /// Built from PagePath, so the page is resolved under the application's page root; the name
        /// property on the next line is the same file name without its folder.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP { get { return this.PagePath + "/IndWasteServiceLine/IWSLCreateServiceInspection.aspx"; } }
        protected override string m_PAGE_CREATESERVINSPNAME { get { return "IWSLCreateServiceInspection.aspx"; } }
        protected override string m_ASSETNAME { get { return "Industrial Waste Service Line"; } }
        protected override string m_ASSETTYPE { get { return "indwasteserviceline"; } }
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Service Line/Inspections/"; } }
        /// <summary>
        /// These m_MON_ strings spell out full type names that match classes declared for the
        /// service line inspection. If one of those classes is renamed, it no longer matches the
        /// string given here.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType";} }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeDetail";} }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspection"; } }
        protected override string m_MON_INDXHIST { get {return "Welririx.AssetManagement.IndWaste.IWSLIndexHistory";} }
        protected override string m_MON_SERVINSPTYPEINDX { get {return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeIndex";} }
        protected override string m_MON_SERVINSPTYPEOBS { get {return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation";} }
        protected override string m_MON_SERVINSPTYPESEV { get {return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverity";} }
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionObservation"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.IndWaste.IWSLInspectionSampleUnit"; } }
        protected override string m_MON_SERVINSPOBSPOS { get { return "Welririx.AssetManagement.IndWaste.IWSLInspectionObservationPosition"; } }
        /// <summary>
        /// The m_APP_ strings name, by full type name, the info viewer, the info button applet and
        /// the severity, observation, component type and observation position search applets.
        /// </summary>
        protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.IndWaste.IWSLUpdateServiceInspApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.IndWaste.IWSLOpenInstructionApplet"; } }
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLCompTypeSearchApplet"; } }
        protected override string m_APP_INSPOBSPOSSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLInspObsPosSearchApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Each entry pairs a full class name with a name. Both the observation collection and
            // a single observation are registered, and so are the inspection, its type and the
            // index history collection.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }

        /// <summary>Opens the create page for the service line, with the condition inspection type chosen.</summary>
        public override Result InitView(object assetKey)
        {
            // The base InitView runs first and its Result is kept; the type's Result is added to
            // it with +=, and that combined value is what the caller gets.
            Result result = base.InitView(assetKey);

            // FindAll matches types whose Code is COND, and FirstOrDefault takes the first match
            // or gives null if there is none. The direct cast throws if the found component is not
            // a ServiceInspectionType, but leaves null as null.
            ServiceInspectionType condition = (ServiceInspectionType)BusinessComponent.FindAll(m_MON_SERVINSPTYPE, "Code", m_CONDINSPTYPE).FirstOrDefault();
            // With no COND type, this applet sets no inspection type and adds nothing to the
            // result.
            if (condition != null)
                result += SetInspectionType(condition.InspectionType);
            // Runs after the base call, so it replaces any title the base set, giving "Create
            // Industrial Waste Service Line Condition Inspection".
            SetViewTabTitle("Create " + m_ASSETNAME + " Condition Inspection");

            return result;
        }
    }
}
