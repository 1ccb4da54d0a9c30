/*
 * Names the industrial-waste-node inspection type as the base component-info applet's service type
 * moniker. After the base defaults it adds that same type under the key InspType, and it returns
 * the base result.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceInspCompInfoApplet.
    /// </summary>
    public class IWNDServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        override protected string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType"; } }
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
