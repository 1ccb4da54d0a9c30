/*
 * Configures the base observation-info applet for industrial-waste nodes by naming the observation
 * component and the observation detail popup applet. After the base defaults it adds both the
 * observation collection and a single observation.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceInspTypeObsInfoApplet.
    /// </summary>
    public class IWNDServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        override protected string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation"; } }
        override protected string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceObsDetailPopApplet"; } }
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            // The keys are the inherited m_CL_ values, not string literals as in the sibling
            // applets.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return res;
        }

        #endregion

    }
}
