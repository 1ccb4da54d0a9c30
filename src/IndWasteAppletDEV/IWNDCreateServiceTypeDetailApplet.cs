/*
 * Supplies the industrial-waste-node type names that the base create-service-type-detail applet
 * uses for its detail moniker and popup applet. On default setup it runs the base defaults first,
 * then adds the inspection detail component under the key ServiceInspDetail and returns the base
 * result unchanged.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDCreateServTypeDetailApplet.
    /// </summary>
    public class IWNDCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        override protected string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeDetail"; } }
        override protected string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceDetailPopApplet"; } }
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
