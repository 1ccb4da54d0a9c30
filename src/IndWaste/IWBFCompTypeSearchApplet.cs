/*
 * Points the shared component-type search at the backflow component type and its bind name. It
 * also supplies the link-component and inspection-type-component monikers the base class uses.
 */
namespace Welririx.AssetManagement.IndWaste 
{
  using Welririx.Common;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.UI.Web.Controls;

  using Welririx.AssetManagement;

  public class IWBFCompTypeSearchApplet :
    AssetCompTypeSearchApplet
  {
    protected override          string  m_MONIKER
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFComponentType"; }
    }

    protected override          string  m_BIND
    {
      get { return "IWBFComponentType"; }
    }

    protected override          string  m_MON_ASSETLINK
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFLinkComponent"; }
    }

    protected override          string  m_MON_INSPTYPECOMP
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeComp"; }
    }

    /// <summary>
    /// Unlike the other overrides, this is a field path on the bound record, "ComponentType.Code",
    /// not a fully qualified type name.
    /// </summary>
    protected override string m_COMPTYPE
    {
      get { return "ComponentType.Code";}
    }
  }
}
