/*
 * Configures the shared service-inspection update applet for backflow preventer inspections. It
 * points the base at the backflow user control and access group path, supplies the backflow
 * business-object and applet names, and registers the inspection, index-history and
 * inspection-type components. Each SwapRule_ method loads one tab's user control into the tab
 * named by its first key, through FillTab with the current source id. The usage tab also refreshes
 * the resource usage grid once it is filled.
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

  public class IWBFUpdateServiceInspApplet :
    AssetUpdateServiceInspApplet
  {
    protected override string PageUrl
    {
      get { return PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp.ascx"; }
    }

    protected override string m_PAGE_UPDATESERVINSPNAME
    {
      get { return "IWBFUpdateServiceInsp.ascx"; }
    }

    /// <summary>
    /// Same string the create applet in this document returns for its access group path; keep the
    /// two equal.
    /// </summary>
    protected override string m_InspTypeAccessGroupPath
    {
      get { return "Asset Management/Industrial Waste/Backflow Preventer/Inspections/"; }
    }

    protected override string m_MON_INDXHIST
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFIndexHistory"; }
    }

    protected override string m_MON_SERVINSPTYPEINDX
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeIndex"; }
    }

    protected override string m_MON_SERVINSPTYPEDETAIL
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFServiceInspectionTypeDetail"; }
    }

    /// <summary>
    /// Names the backflow observation create applet defined in this document.
    /// </summary>
    protected override string m_APP_CREATEOBS
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFCreateServiceInspObsApplet"; }
    }

    protected override string m_APP_INFOBUTTON
    {
      get { return "Welririx.AssetManagement.IndWaste.IWBFOpenInstructionApplet"; }
    }


    /// <summary>
    /// These moniker and key pairs match the first three registered by the create applet's
    /// SetDefaultValues. The base result is returned unchanged.
    /// </summary>
    protected override Result SetDefaultValues()
    {
      Result result = base.SetDefaultValues();

      //This applet will need these objects
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspection", "ServiceInsp");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFIndexHistoryCollection", "IndexHistories");
      CompList.Add("Welririx.AssetManagement.IndWaste.IWBFServiceInspectionType", "ServiceInspType");

      return result;
    }

    /// <summary>
    /// keys[0] must be the target tab's string id. An empty keys array throws
    /// IndexOutOfRangeException and a non-string first key throws InvalidCastException. The initial
    /// Success is overwritten by FillTab's result.
    /// </summary>
    public Result SwapRule_Information(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp_Info.ascx");
      return result;
    }

    public Result SwapRule_Safety(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp_Safety.ascx");
      return result;
    }

    public Result SwapRule_Attachments(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp_Attach.ascx");
      return result;
    }

    public Result SwapRule_Comments(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp_Comments.ascx");

      return result;
    }

    public Result SwapRule_Usage(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp_Usage.ascx");
      // The grid refresh only runs after a successful tab fill, so a failed fill returns its own
      // failure without touching the grid. Otherwise the refresh result is combined with the fill
      // result.
      if (result.IsSuccess)
      {
        result += RefreshResourceUsageGrid();
      }

      return result;
    }

    public Result SwapRule_Schedules(params object[] keys)
    {
      Result result = Result.Success;
      result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteBackflow/IWBFUpdateServiceInsp_Schedules.ascx");

      return result;
    }
  }
}
