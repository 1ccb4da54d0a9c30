/*
 * Backflow-specific applet for viewing the characteristics of an inspection observation. It adds
 * only one thing to the base class: it registers the backflow observation component under the ID
 * "InspTypeObs".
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
    /// IWBF-specific applet used to view the characteristics of a Service Inspection "observation".
    /// </summary>
    public class IWBFServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet{
        /// <summary>
        /// The base defaults run first. The Result the base returns is passed back without checking
        /// the add.
        /// </summary>
        override protected Result SetDefaultValues() {
            Result r = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation","InspTypeObs");
            return r;
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
