/*
 * Configures the shared type observation info applet for lift stations: the observation moniker,
 * the pop-up applet it opens, and, after the base setup, the observation collection and a single
 * observation in CompList.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		#region Protected Variables

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceObsDetailPopApplet";
            }
        }

		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            // The names come from the base-class constants m_CL_SERVINSPTYPEOBS and
            // m_CL_OBSERVATION rather than literals, unlike the other applets here.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return res;
        }

        #endregion
    }
}
