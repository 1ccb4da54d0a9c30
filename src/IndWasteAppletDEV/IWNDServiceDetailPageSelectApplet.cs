/*
 * Gives the base detail-page select applet the industrial-waste-node inspection detail type: its
 * full type name as the moniker and its bare class name as the bind name.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceDetailPageSelectApplet.
    /// </summary>
    public class IWNDServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        override protected string m_MONIKER { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionDetail"; } }
        override protected string m_BIND { get { return "IWNDServiceInspectionDetail"; } }
    }
}
