/*
 * Backflow-specific viewer for a service inspection type's index definition. It sets the asset
 * type code and the index moniker. After the base defaults, it registers the backflow index
 * collection under "InspIndexes". The base AssetServiceInspIndexInfoApplet uses these values to
 * load and show the indexes.
 */
namespace Welririx.AssetManagement.IndWaste{
    using System;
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
    /// This applet is used to view the details of a service inspection "Type" definition.
    /// </summary>
    public class IWBFServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet{
        /// <summary>
        /// Same asset type literal as IWBFInspectionTypeApplet and IndWasteBackflowApplet; changing
        /// one without the others leaves them out of step.
        /// </summary>
        protected override int m_AssetType {
			get{return 79;} 
        }
        /// <summary>
        /// Moniker of a single index item; the collection registered below has the same name with
        /// "Collection" added.
        /// </summary>
        protected override string m_MON_SERVINSPNDX {
			get{return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeIndex";}
        }
        override protected Result SetDefaultValues() {
            Result r = base.SetDefaultValues();
            // Registered under "InspIndexes", after the base components are in place.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeIndexCollection","InspIndexes");
            return r;
        }
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
}
