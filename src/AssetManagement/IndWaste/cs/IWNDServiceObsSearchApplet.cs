/*
 * Restricts the generic observation search to observations of one inspection type, using the
 * parent key held by the base applet.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWNDServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
    protected override string m_MONIKER
    {
      get
      {
        return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation";
      }
    }

    protected override string m_BIND
    {
      get
      {
        return "IWNDServiceInspectionTypeObservation";
      }
    }

    public override Result PerformSearch()
    {
      Result _result = Result.Success;

      DBOperativeCollection _OpColl = new DBOperativeCollection();

      // The column path begins with the m_BIND value, so renaming the bind name means changing
      // this path too; the filter compares the inspection type with m_ParentKey.
      _OpColl.Add(new IDOperativeByCommonID(
              "AssetManagement.IndWaste",
              "IWNDServiceInspectionTypeObservation.InspectionType.InspectionType",
              m_ParentKey));

      _result += this.PerformSearchAddingWhereOps(_OpColl); 
       
      return _result;
    }

	}


}
