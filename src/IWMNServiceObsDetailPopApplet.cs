/*
 * Adapts the base observation-detail popup to industrial waste by overriding its observation
 * moniker and the two applets it refers to.
 */
namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNServiceObsDetailPopApplet.
    /// </summary>
    public class IWMNServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
    {
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionObservation"; } }

        /// <summary>
        /// Uses the same two applet names as IWMNServiceDetailPopApplet, so both popups share those
        /// applets.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMNCreateServiceTypeDetailApplet"; } }
    }
}
