/*
 * Points the base observation detail popup at the industrial-waste-node inspection observation
 * component and at this namespace's page-select and create-detail applets; it adds no components
 * of its own.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceObsDetailPopApplet.
    /// </summary>
    public class IWNDServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        override protected string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionObservation"; } }
        override protected string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceDetailPageSelectApplet"; } }
        override protected string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWNDCreateServiceTypeDetailApplet"; } }
    }
}
