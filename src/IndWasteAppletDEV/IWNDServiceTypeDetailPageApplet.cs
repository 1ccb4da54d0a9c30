/*
 * Names the industrial-waste-node create-service-type-detail applet for the base detail page.
 * After the base defaults it adds the inspection type detail collection under the key DetailLinks
 * and returns the base result.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceTypeDeatailPageApplet.
    /// </summary>
    public class IWNDServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        override protected string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWNDCreateServiceTypeDetailApplet"; } }
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeDetailCollection", "DetailLinks");

            return res;
        }

        #endregion

    }
}
