/*
 * Backflow-specific info applet for observation severities. It gives the base class the backflow
 * severity moniker and, after the base defaults, registers the severity collection under
 * "ObsSeverity".
 */
namespace Welririx.AssetManagement.IndWaste{
    using Welririx.AssetManagement;
    using Welririx.Core;	
    using Welririx.Core.Collections;	
    using Welririx.Core.Rules;
    using Welririx.Core.Shared;	
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    using Welririx.Configurator.Specification;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;	
    using Welririx.UI.Web.Events;
    using Welririx.Common.Utility;
    using Welririx.Common;

    #pragma warning disable 1591 // disable warning that structure elements have no documentation
    /// <summary>
    /// IWBFServiceInspTypeObsSevInfoApplet class.
    /// </summary>
    public class IWBFServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet{
        /// <summary>
        /// The moniker ends in "ObSeverity", with one "s". Matching is by exact string, so it must
        /// keep the same spelling as in IWBFInspectionTypeApplet.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverity";}}
        override protected Result SetDefaultValues() {
            Result r = base.SetDefaultValues();
            // The collection moniker is the single-item moniker with "Collection" added.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return r;
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
