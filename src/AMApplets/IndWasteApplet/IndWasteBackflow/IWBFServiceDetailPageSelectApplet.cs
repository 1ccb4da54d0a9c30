/*
 * Backflow-specific applet for choosing a service inspection detail page. It gives the base
 * AssetServiceDetailPageSelectApplet the backflow detail moniker and a bind name.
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
    /// This applet is used to select a service inspection detailpage.
    /// </summary>
    public class IWBFServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet{
        /// <summary>
        /// Full moniker of the detail component this applet works with.
        /// </summary>
        protected override string m_MONIKER {
            get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionDetail";}
        }
        /// <summary>
        /// The bind name is the short class name without the namespace, unlike the full moniker
        /// above.
        /// </summary>
        protected override string m_BIND {
            get{return "IWBFServiceInspectionDetail";}
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
