/*
 * Adapts the shared service-inspection observation create applet to backflow preventer
 * inspections. It gives the base class the fully qualified names of the backflow severity,
 * observation and component-type search applets, and the backflow business-object types it needs.
 * It also registers one extra component. The base class does the work; this class only answers its
 * name lookups.
 */
namespace Welririx.AssetManagement.IndWaste
{
  using Welririx.Common;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.Core.Logging;
  using Welririx.UI.Web.Controls;

  using Welririx.AssetManagement;

  public class IWBFCreateServiceInspObsApplet :
    AssetCreateServiceInspObsApplet
  {
    protected override string m_APP_SEVERSEARCH
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceObsSeveritySearchApplet"; }
    }

    protected override string m_APP_OBSSEARCH
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceObsSearchApplet"; }
    }

    protected override string m_APP_COMPTYPESEARCH
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFCompTypeSearchApplet"; }
    }

    protected override string m_MON_SERVINSPTYPEOBS
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation"; }
    }
    protected override string m_MON_SERVINSPTYPESEV
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverity"; }
    }
    protected override string m_MON_SERVINSP
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspection"; }
    }
    protected override string m_MON_SAMPLEUNIT
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFInspectionSampleUnit";	}
    }

    /// <summary>
    /// Base defaults run first, then the single observation component is added under the key
    /// "ServiceInspObservation". The base result is returned as it came back, so a base failure
    /// still reaches the caller while the extra registration is made either way.
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      //This applet will need these objects
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionObservation", "ServiceInspObservation");

      return result;
    }
  }
}
