/*
 * Configures the shared create-observation applet for lift-station inspections. The properties
 * return the class names of the severity, observation and component type search applets it opens,
 * and the monikers for type observations, severities, the inspection and sample units.
 * SetDefaultValues adds the single observation component after the base setup.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet that creates an inspection observation
	/// </summary>
	public class IWLSCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{

        #region Protected Variables

        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                // Same search applet names as IWLSCreateServiceInspApplet returns, so both create
                // screens open the same lookups.
                return "Welririx.AssetManagement.IndWaste.IWLSServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceObsSearchApplet";
            }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCompTypeSearchApplet";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspection";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSInspectionSampleUnit";
            }
        }

		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            // Added whatever base.SetDefaultValues returned; res is passed back unchanged.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionObservation", "ServiceInspObservation");
            
            return res;
        }

        #endregion
	}
}
