/*
 * Backflow-specific popup for viewing one inspection observation. It points the base
 * AssetServiceObsDetailPopApplet at the backflow observation moniker and at the same page-select
 * and create-detail applets that IWBFServiceDetailPopApplet uses. It does not override
 * SetDefaultValues, so only the base class's components are registered.
 */
namespace Welririx.AssetManagement.IndWaste{
    using Welririx.AssetManagement;
    using Welririx.Core;  
    using Welririx.Configurator.Specification;
    using Welririx.Core.Rules;
    using Welririx.Core.Security;
    using Welririx.Core.Reports;
    using Welririx.Core.Shared;
    using Welririx.Core.Business;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;   
    using Welririx.UI.Web.Events;
    using Welririx.Common.Utility;
    using Welririx.Common;
    using Welririx.Core.Monikers;

    #pragma warning disable 1591 // disable warning that structure elements have no documentation
    /// <summary>
    /// IWBF-specific applet used to view the details of a service inspection observation.
    /// </summary>
    public class IWBFServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet{
        /// <summary>
        /// This moniker is IWBFServiceInspectionObservation, which is a different name from the
        /// IWBFServiceInspectionTypeObservation used by the type-level applets.
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionObservation";}}
        /// <summary>
        /// Same page-select applet as IWBFServiceDetailPopApplet, so both popups lead to one
        /// page-select screen.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceDetailPageSelectApplet";}}
        /// <summary>
        /// Same create-detail applet as IWBFServiceDetailPopApplet.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL
        {get{return "Welririx.AssetManagement.IndWaste.IWBFCreateServiceTypeDetailApplet";}}
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
