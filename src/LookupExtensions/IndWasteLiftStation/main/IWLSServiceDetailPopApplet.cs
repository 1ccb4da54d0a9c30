/*
 * Configures the shared detail pop-up applet for lift stations: the inspection detail moniker, the
 * page-select and create-detail applets it opens, and the inspection detail component added after
 * the base setup.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		#region Protected Variables
        protected override string m_MON_SERVINSPDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionDetail";
            }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get
            {
                // IWLSServiceObsDetailPopApplet names the same two applets, so both pop-ups share
                // the page-select and create screens.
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
        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;
            res = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionDetail", "ServiceInspDetail");
            return res;
        }
        #endregion
    }
}
