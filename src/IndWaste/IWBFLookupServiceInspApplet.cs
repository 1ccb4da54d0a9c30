/*
 * Points the shared service-inspection lookup at the backflow lookup control and supplies the
 * asset type number it filters on. Deletion loads the backflow inspection by its number before
 * deleting it.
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

  public class IWBFLookupServiceInspApplet :
    LookupServiceInspApplet
  {
    protected override string PageUrl
    {
      get { return PagePath + "/IndWasteBackflow/IWBFLookupServiceInsp.ascx"; }
    }

    protected override int m_AssetType { get { return 79; } }

    protected override Result DeleteInspection(int InspKey)
    {
      Result result = Result.Success;
      IIWBFServiceInspection inspection = (IIWBFServiceInspection)NewComponent("Welririx.AssetManagement.IndWaste.IWBFServiceInspection", CurrentUser);

      // explicitly populated required keys for load by key
      inspection.InspectionNumber = InspKey;

      result = inspection.LoadByKey();
      // Delete only runs when the load succeeded and found a row. For an inspection number with no
      // record, the no-data result from LoadByKey is returned as it is and nothing is deleted.
      if (result.IsSuccess && !result.IsNoDataFound)
      {
        result = inspection.Delete();
      }

      return result;
    }
  }
}
