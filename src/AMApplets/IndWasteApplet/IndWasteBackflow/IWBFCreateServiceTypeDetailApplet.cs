/*
 * Backflow-specific version of the applet that creates inspection details for a service inspection
 * type. It redirects the base applet to backflow monikers and registers one extra component. The
 * base class does the work. This class only swaps in which detail moniker and which popup applet
 * it uses, and registers one extra component under the ID "ServiceInspDetail".
 */
namespace Welririx.AssetManagement.IndWaste{
    using System;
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
    /// IWBF-specific applet used to create inspection details of a service inspection Type.
    /// </summary>	
    public class IWBFCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet{
        /// <summary>
        /// Moniker of the type-detail component the base applet creates.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeDetail";}}
    
        /// <summary>
        /// Applet the base class opens as the detail popup. It matches the class name of
        /// IWBFServiceDetailPopApplet.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {get{return "Welririx.AssetManagement.IndWaste.IWBFServiceDetailPopApplet";}}

        /// <summary>
        /// Base defaults run first so the base components are in CompList before the backflow
        /// detail is added. The base Result is returned unchanged, even though the add's own
        /// outcome is not checked.
        /// </summary>
        override protected Result SetDefaultValues() {
            Result r = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionDetail", "ServiceInspDetail");
            return r;
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
