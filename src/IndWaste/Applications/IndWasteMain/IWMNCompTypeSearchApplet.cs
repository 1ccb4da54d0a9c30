using System;
using System.Web;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
	/// Summary description for IWMNCompTypeSearchApplet.
	/// </summary>
	public class IWMNCompTypeSearchApplet : AssetCompTypeSearchApplet
	{

        /// <summary>
        /// Morniker for Component Type
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNComponentType"</value>
        protected override string m_MONIKER
        {
            // Namespace-qualified moniker with the same prefix as every other moniker in this
            // folder. It is a plain string that the compiler does not check, so a namespace or
            // type rename must be copied here by hand.
            get { return "Welririx.AssetManagement.IndWaste.IWMNComponentType"; }
        }

        /// <summary>
        /// Field Moniker
        /// </summary>
        /// <value>"IWMNComponentType"</value>
        protected override string m_BIND
        {
            // Same type name as m_MONIKER without the namespace prefix; keep the two in step.
            get { return "IWMNComponentType"; }
        }

        /// <summary>
        /// Component Type Asset Link Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNLinkComponent"</value>
        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNLinkComponent"; }
        }

        /// <summary>
        /// Inspection Type Component Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeComp"</value>
        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeComp"; }
        }

        /// <summary>
        /// Component Type Casting
        /// </summary>
        /// <value>"ComponentType.Code"</value>
        protected override string m_COMPTYPE
        {
            // A dotted member path rather than a moniker: the Code member reached through
            // ComponentType.
            get { return "ComponentType.Code"; }
        }

	}
}
