using System.Web.UI;
using System;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Workflow.Web;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Business;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNCreateServiceInspObsApplet.
    /// </summary>
    public class IWMNCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
    {

        #region Search Morniker
        /// <summary>
        /// Observation Severity Search Applet
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceObsSeveritySearchApplet"</value>
        protected override string m_APP_SEVERSEARCH
        {
            // These four search applet monikers are the same strings IWMNCreateServiceInspApplet
            // returns; keep both classes in step.
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceObsSeveritySearchApplet"; }
        }

        /// <summary>
        /// Observation Search Applet
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceObsSearchApplet"</value>
        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceObsSearchApplet"; }
        }

        /// <summary>
        /// Applet Search for Component Type's allowance for any service inspection type
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNCompTypeSearchApplet"</value>
        protected override string m_APP_COMPTYPESEARCH
        {
            // Names IWMNCompTypeSearchApplet as a string, so a rename of that class is not caught
            // at compile time.
            get { return "Welririx.AssetManagement.IndWaste.IWMNCompTypeSearchApplet"; }
        }

        /// <summary>
        /// Applet Search for Observation possible position (attach location) without need of any applet.
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspObsPosSearchApplet"</value>
        protected override string m_APP_INSPOBSPOSSEARCH
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspObsPosSearchApplet"; }
        }
        #endregion

        #region Insert Moniker
        /// <summary>
        /// Possible Observation Types of a Service Inspection Type's Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"</value>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            // Same moniker as m_MONIKER of IWMNServiceObsSearchApplet, the applet named by
            // m_APP_OBSSEARCH above.
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Observation Positions of all Observations of a Service Inspection Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspectionObservationPosition"</value>
        protected override string m_MON_SERVINSPOBSPOS
        {
            // Same moniker as m_MONIKER of IWMNInspObsPosSearchApplet, the applet named by
            // m_APP_INSPOBSPOSSEARCH above.
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspectionObservationPosition"; }
        }

        /// <summary>
        /// Possible Severitys of an Observation's Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"</value>
        protected override string m_MON_SERVINSPTYPESEV
        {
            // Same moniker as m_MONIKER of IWMNServiceObsSeveritySearchApplet; note the ObSeverity
            // spelling.
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"; }
        }

        /// <summary>
        /// Service Inspection Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspection"</value>
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspection"; }
        }

        /// <summary>
        /// Service Inspection Observation Sample Units
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNInspectionSampleUnit"</value>
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNInspectionSampleUnit"; }
        }
        #endregion

        #region Set Default Values

        /// <summary>
        /// Set Default Value for the Applet
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        /// <remarks>Default Values for an applet are initialized here.</remarks>
        protected override Result SetDefaultValues()
        {
            // Base defaults are set first. Only the single observation component is added here,
            // not the collection that IWMNCreateServiceInspApplet also registers.
            Result r = base.SetDefaultValues();

            // Registered under ServiceInspObservation, the same name IWMNCreateServiceInspApplet
            // uses for this moniker.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionObservation", "ServiceInspObservation");

            return r;
        }
        #endregion Set Default Values

    }
}
