/*
 * Backflow-specific info applet for inspection type observations. It names the backflow
 * observation moniker and the popup applet IWBFServiceObsDetailPopApplet. It also registers the
 * observation collection and a single observation in CompList. Unlike most files here, it takes
 * the component IDs from the base-class members m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION instead
 * of literals, so the base class and this class always agree on those IDs.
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
    /// IWBFServiceInspTypeObsInfoApplet class.
    /// </summary>
    public class IWBFServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet{
        /// <summary>
        /// Moniker of the observation component.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation";}}
        /// <summary>
        /// Popup applet the base class opens for one observation.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceObsDetailPopApplet";}}

        /// <summary>
        /// Registers the collection first and then the single observation, each under the ID the
        /// base class defines.
        /// </summary>
        override protected Result SetDefaultValues() {
            Result r = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return r;
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
