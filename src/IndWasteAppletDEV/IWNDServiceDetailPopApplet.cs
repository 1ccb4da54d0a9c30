/*
 * Configures the base service-detail popup for industrial-waste nodes by naming the inspection
 * detail component, the page-select applet and the create-detail applet by full type name. After
 * the base defaults it adds the detail component under ServiceInspDetail, the same key the
 * create-service-type-detail applet in this namespace uses.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceDetailPopApplet.
    /// </summary>
    public class IWNDServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        override protected string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionDetail"; } }
        override protected string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceDetailPageSelectApplet"; } }
        override protected string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWNDCreateServiceTypeDetailApplet"; } }
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionDetail", "ServiceInspDetail");

            return res;
        }

        #endregion

    }
}
