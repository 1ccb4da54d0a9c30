/*
 * Names the industrial-waste-node observation severity component for the base severity-info
 * applet. After the base defaults it adds the severity collection type under the key ObsSeverity.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceInspTypeObsSevInfoApplet.
    /// </summary>
    public class IWNDServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
    {
        override protected string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverity"; } }
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            // The collection type is added here, while the property above names the single
            // severity type.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return res;
        }

        #endregion

    }
}
