/*
 * After the base applet's default setup, adds the industrial-waste-node service inspection type
 * component under the key InspType. It returns the base result unchanged, so the Add call's
 * outcome is not folded into it.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServInspTypeDetailApplet.
    /// </summary>
    public class IWNDServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType", "InspType");

            return res;
        }

        #endregion

    }
}
