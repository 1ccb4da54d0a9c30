/*
 * Adds the lift-station type observation component as InspTypeObs after the shared observation
 * detail applet's base setup; nothing else is overridden.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
		#region Protected Variables

		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation", "InspTypeObs");

            return res;
        }

        #endregion
    }
}
