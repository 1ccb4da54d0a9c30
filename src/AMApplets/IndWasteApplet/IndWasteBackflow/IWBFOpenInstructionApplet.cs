/*
 * Backflow-specific open-instruction applet. It changes only the service inspection moniker the
 * base AssetOpenInstructionApplet uses, pointing it at the backflow inspection type.
 */
namespace Welririx.AssetManagement.IndWaste{
    using Welririx.Core;
    using Welririx.Configurator.Specification;
    using Welririx.Core.Rules;
    using Welririx.Core.Security;
    using Welririx.Core.Reports;
    using Welririx.Core.Shared;
    using Welririx.Core.Business;
    using Welririx.Core.Reports.InteractionManagement.DataDictionary;
    using Welririx.Core.Monikers;

    #pragma warning disable 1591     // disable warning that structure elements have no documentation
    /// <summary>
    /// IWBFOpenInstructionApplet class.
    /// </summary>	
    public class IWBFOpenInstructionApplet : AssetOpenInstructionApplet{
        /// <summary>
        /// The same moniker string appears in IWBFInspectionTypeApplet and
        /// IWBFServiceInspTypeInfoApplet.
        /// </summary>
        protected override string m_MON_SERVINSP{
        get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType";}
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
