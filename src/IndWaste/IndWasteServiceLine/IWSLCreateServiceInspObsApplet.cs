/*
 * Configures the shared create-observation applet for industrial waste service lines. It overrides
 * the type names of the four search applets it opens and of the observation, severity, inspection,
 * sample-unit and position objects. SetDefaultValues adds only the service inspection observation
 * type to CompList, so it registers less than the create-inspection applet does.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.Infield;
using Welririx.Property;
namespace Welririx.AssetManagement.IndWaste
{
    public class IWSLCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
        /// <summary>
        /// These four applet names match those of IWSLCreateServiceInspApplet, so both screens open
        /// the same searches.
        /// </summary>
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceObsSeveritySearchApplet"; } }

        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceObsSearchApplet"; } }

        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLCompTypeSearchApplet"; } }
        protected override string m_APP_INSPOBSPOSSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWSLInspObsPosSearchApplet"; } }
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspection"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.IndWaste.IWSLInspectionSampleUnit"; } }
        protected override string m_MON_SERVINSPOBSPOS { get { return "Welririx.AssetManagement.IndWaste.IWSLInspectionObservationPosition"; } }

        /// <summary>
        /// The base runs first and its Result is returned unchanged; the single Add call has no
        /// effect on it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }
	}
}
