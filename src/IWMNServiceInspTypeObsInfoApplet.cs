/*
 * Adapts the base observation-info applet to industrial waste. It names the observation moniker
 * and the observation detail popup applet. It also registers an observation collection and a
 * single observation under IDs taken from base-class members.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceInspTypeObsInfoApplet.
    /// </summary>
    public class IWMNServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBS
            { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"; } }

        /// <summary>
        /// Points to IWMNServiceObsDetailPopApplet in this namespace.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceObsDetailPopApplet"; } } 

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The IDs come from m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than literals, so
            // they stay the same as the names the base uses.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return result;
        }
    }
}
