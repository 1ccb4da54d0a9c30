/*
 * Specialises the generic component-type search by overriding the base applet's name properties
 * with IndWaste type names, a bind name and a component type column.
 */
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWNDCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{

    protected override string m_MONIKER
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDComponentType";
      }
    }

    protected override string m_BIND
    {
      get
      {
        // Matches the last segment of the m_MONIKER type name; both are plain strings, so the
        // compiler will not catch a mismatch between them.
        return "IWNDComponentType";
      }
    }

    protected override string m_MON_ASSETLINK
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDLinkComponent";
      }
    }

    protected override string m_MON_INSPTYPECOMP
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeComp";
      }
    }

    // Column component type
    protected override string m_COMPTYPE
    {
      get
      {
        return "ComponentType.Code";
      }
    }
  }
}
