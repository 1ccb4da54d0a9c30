/*
 * Extends the base observation-detail applet only by registering the industrial waste observation
 * component in CompList as "InspTypeObs".
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceInspTypeObsDetailApplet.
    /// </summary>
    public class IWMNServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Runs whether or not the base call succeeded. The base result is returned unchanged.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation", "InspTypeObs");

            return result;
        }

    }
}
