/*
 * Backflow-specific configuration of the service inspection type applet. Every property maps a
 * base-class slot to a backflow moniker or applet name. SetDefaultValues then registers four
 * backflow components in CompList under fixed IDs. The base AssetInspectionTypeApplet reads these
 * overrides to decide what to create and which child applets to open. Several names returned here
 * match classes in this same namespace, such as IWBFServiceInspTypeInfoApplet,
 * IWBFServInspTypeDetailApplet and IWBFServiceInspIndexInfoApplet. Renaming one of those classes
 * means changing its string here too.
 */
namespace Welririx.AssetManagement.IndWaste{
    using Welririx.AssetManagement;
    using Welririx.Core;	
    using Welririx.Core.Collections;	
    using Welririx.Core.Rules;
    using Welririx.Core.Shared;	
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    using Welririx.Core.Monikers;
    using Welririx.Core.Discovery;
    using Welririx.Configurator.Specification;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;	
    using Welririx.UI.Web.Events;
    using Welririx.Common.Utility;
    using Welririx.Common;

    #pragma warning disable 1591 // disable warning that structure elements have no documentation
    /// <summary>
    /// Service Inspection Applet for Industrial Waste Backflow Preventer.
    /// </summary>
    public class IWBFInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet{

        #region IndWaste specific Properties

        /// <summary>
        /// Asset type code for this asset family. The same literal 79 appears in
        /// IWBFServiceInspIndexInfoApplet.m_AssetType and in IndWasteBackflowApplet.InitialLoad, so
        /// they have to stay in step.
        /// </summary>
        protected override int m_AssetType {
			get{return 79;} 
        }
        /// <summary>
        /// Moniker strings are full type names. A typo is not caught at compile time and only fails
        /// when the base class tries to build the component.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation";}
        }
        protected override string m_MON_SERVINSPTYPESEV {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverity";}
        }
        protected override string m_MON_SERVINSPTYPE {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType";}
        }
		protected override string m_MON_SERVINSPTYPENDX {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeIndex";}
        }
        protected override string m_APP_SERVINSPINFO {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspTypeInfoApplet";}
        }
        protected override string m_APP_SERVINSPTYPEINFO {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServInspTypeDetailApplet";}
        }
        protected override string m_APP_SERVINSPTYPENDXINFO {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspIndexInfoApplet";}
        }
        /// <summary>
        /// Applet for the detail-tab view of an inspection type, implemented by
        /// IWBFServiceTypeDetailPageApplet.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceTypeDetailPageApplet";}
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspTypeObsInfoApplet";}
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspTypeObsDetailApplet";}
        }
        protected override string m_APP_SERVINSPTYPESEVINFO {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspTypeObsSevInfoApplet";}
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspCompInfoApplet";}
        }

        #endregion

		/// <summary>
		/// Calls the base first, then adds four components under the IDs "ServInspTypeObs",
		/// "ServInspTypeSev", "ServiceInspType" and "ServInspTypeComp". The base Result is returned
		/// no matter how the adds turn out.
		/// </summary>
		override protected Result SetDefaultValues() {
			Result r = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation","ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverity","ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType","ServiceInspType");
            // This is the only component here that has no matching moniker property above; it is
            // registered by literal name alone.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeComp","ServInspTypeComp");
			return r;
        }
    }
    #pragma warning restore 1591 // restore warning that structure elements have no documentation
}
