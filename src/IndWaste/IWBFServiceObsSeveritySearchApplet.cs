/*
 * Narrows the shared observation-severity search to severities whose observation definition
 * belongs to the parent inspection type. When an observation code is set, it narrows further to
 * that code.
 */
namespace Welririx.AssetManagement.IndWaste 
{
  using System;

  using Welririx.Common;
  using Welririx.Core;
  using Welririx.Core.Business;
  using Welririx.Core.Data;
  using Welririx.UI.Web.Controls;

  using Welririx.AssetManagement;

  public class IWBFServiceObsSeveritySearchApplet : 
    AssetObsSeveritySearchApplet
  {
    protected override          string  m_MONIKER
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeObSeverity"; }
    }

    protected override          string  m_BIND
    {
      get { return "IWBFServiceInspectionTypeObSeverity"; }
    }

    //////////////////////////////////////////////////////////////////////////////////////////////////
    public override Result PerformSearch ()
    {
      Result           result = Result.Success;
      // The inspection-type filter always applies. The code filter is only added when m_ObsCode
      // has non-blank text: "   " trims to "" and adds nothing, while "AB" adds the second clause.
      // The base search then combines these clauses with its own criteria.
      DBOperativeCollection operColl = new DBOperativeCollection();

      //filter against criteria
      operColl.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWBFServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

      //filter against criteria
      if (m_ObsCode != null && m_ObsCode.Trim() != "")
        operColl.Add (new IDOperativeByCommonID("AssetManagement.IndWaste", "IWBFServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
      
      result += base.PerformSearchAddingWhereOps(operColl);

      return result;
    }
  }
}
