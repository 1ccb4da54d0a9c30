/*
 * Configures the shared observation detail pop-up for lift stations: the inspection observation
 * moniker and the page-select and create-detail applets it opens, the same two that
 * IWLSServiceDetailPopApplet names.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		#region Protected Variables

        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionObservation";
            }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceDetailPageSelectApplet";
            }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCreateServiceTypeDetailApplet";
            }
        }

		#endregion
	}
}
