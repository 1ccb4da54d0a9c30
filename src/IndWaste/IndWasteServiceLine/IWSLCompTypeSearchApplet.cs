/*
 * Points the shared component-type search at the industrial waste service line records by
 * overriding five string members of AssetCompTypeSearchApplet.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWSLCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
       protected override string m_MONIKER 
        {
            get { return "Welririx.AssetManagement.IndWaste.IWSLComponentType"; }
        }

        protected override string m_BIND 
        {
            get { return "IWSLComponentType";}
        }

        protected override string m_MON_ASSETLINK 
        {
            get {return "Welririx.AssetManagement.IndWaste.IWSLLinkComponent"; }
        }

        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeComp";}
        }

        protected override string m_COMPTYPE
        {
            // Unlike the other overrides, this is a dotted property path rather than a full type
            // name.
            get { return "ComponentType.Code"; }
        }

	}
}
