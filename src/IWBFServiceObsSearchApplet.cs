/*
 * Narrows the shared observation search to the observation definitions that belong to one backflow
 * inspection type, identified by the parent key the base applet holds.
 */
namespace Welririx.AssetManagement.IndWaste 
{
  using Welririx.Common;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.UI.Web.Controls;

  using Welririx.AssetManagement;

  public class IWBFServiceObsSearchApplet : 
    AssetObsSearchApplet
  {
    protected override          string  m_MONIKER
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObservation"; }
    }

    protected override          string  m_BIND
    {
      get { return "IWBFServiceInspectionTypeObservation"; }
    }

    //////////////////////////////////////////////////////////////////////////////////////////////////
    public override Result PerformSearch ()
    {
      Result           result = Result.Success;
      // The only extra where-clause matches the observation's inspection type against m_ParentKey.
      // The base search keeps its own criteria and adds this one, and its result is combined with
      // the starting success value.
      DBOperativeCollection operColl = new DBOperativeCollection();

      //filter against criteria
      operColl.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWBFServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

      result += base.PerformSearchAddingWhereOps(operColl);

      return result;
    }
  }
}
