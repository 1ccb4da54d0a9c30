/*
 * After the base observation-detail applet sets its defaults, adds the industrial-waste-node
 * inspection type observation component under the key InspTypeObs and returns the base result.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceInspTypeObsDetailApplet.
    /// </summary>
    public class IWNDServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation", "InspTypeObs");

            return res;
        }

        #endregion

    }
}
