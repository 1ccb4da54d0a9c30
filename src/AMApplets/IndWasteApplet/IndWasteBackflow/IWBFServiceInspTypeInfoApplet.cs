/*
 * Backflow-specific info viewer for service inspections. It supplies an access group parent key,
 * an access group path and the inspection type moniker. It then registers the inspection type
 * component and its collection in CompList. The base AssetServiceInspTypeInfoApplet uses the key
 * and path for access groups tied to inspection types.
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
    /// IWBF asset-specific info viewer applet representing "Service Inspection(s)".
    /// </summary>
    public class IWBFServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet{

        #region IndWaste specific Properties
        
        /// <summary>
        /// Literal key of the parent access group. It is given as a plain number with no lookup, so
        /// it has to match the key the base class expects.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey {
            get{ return 3795; }
        }
        /// <summary>
        /// Path ends with a slash; the base class may append names to it, so keep the trailing
        /// slash if the text changes.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath {
            get{ return "Asset Management/Industrial Waste/Backflow Preventer/Inspections/"; }
        }
        protected override string m_MON_SERVINSPTYPE {
            get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType";}
        }
        #endregion
        
		/// <summary>
		/// Adds the single inspection type as "InspType" and the collection as "InspTypes", after
		/// the base defaults. The base Result is returned unchanged.
		/// </summary>
		override protected Result SetDefaultValues() {
			Result r = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType","InspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeCollection","InspTypes");
			return r;
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
