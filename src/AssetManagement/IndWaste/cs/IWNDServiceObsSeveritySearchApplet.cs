/*
 * Narrows the generic severity search to severities under the parent inspection type and, when an
 * observation code is given, to that code as well.
 */
using System; 
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWNDServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{

    protected override string m_MONIKER
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverity";
      }
    }

    protected override string m_BIND
    {
      get
      {
        return "IWNDServiceInspectionTypeObSeverity";
      }
    }

    public override Result PerformSearch()
    {

      Result _result = Result.Success;

      DBOperativeCollection _OpColl = new DBOperativeCollection();

      _OpColl.Add(new IDOperativeByCommonID(
              "AssetManagement.IndWaste",
      "IWNDServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

      // A null, empty or whitespace-only code, such as "  ", adds no second filter, so the search
      // returns every severity for the inspection type; otherwise both filters are passed to the
      // search together.
      if ((m_ObsCode != null) && (m_ObsCode.Trim() != ""))
      {
        _OpColl.Add(new IDOperativeByCommonID("AssetManagement.IndWaste",
      "IWNDServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
      }

      _result += this.PerformSearchAddingWhereOps(_OpColl);

      return _result;
    }
	
	}

}
