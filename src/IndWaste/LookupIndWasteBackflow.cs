/*
 * Lookup applet for backflow preventer assets. It passes the asset name to the base defaults and
 * the backflow lookup control path to the base view. Before each search it switches the results
 * tab pane to its List tab.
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

  public class LookupIndWasteBackflow :
    AssetLookupBaseApplet
  {
    public const string m_ASSET = "IndWasteBackflowPreventer";

    protected override string AssetMoniker
    {
      get { return "Welririx.AssetManagement.IndWaste.IndWasteBackflowPreventer"; }
    }

    protected override Result SetDefaultValues()
    {
      // The asset name passed here is the public constant m_ASSET, not the moniker that
      // AssetMoniker returns.
      return base.SetDefaultValues(m_ASSET);
    }

    /// <summary>
    /// Init the control and return the view.
    /// </summary>
    public override Result InitView()
    {
      return base.InitView(PagePath + "/IndWasteBackflow/IndWasteBackflowLookup.ascx");
    }

    protected override Result InitialLoad()
    {
      Result result = Result.Success;
      // Adds nothing beyond the base load; combining the result into Success returns the base
      // outcome.
      result += base.InitialLoad();
      return result;
    }

    public override Result PerformSearch()
    {
      // set gird to list when doing a search
      Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
      // The tab-switch command is queued on the page before the base search runs, so it is added
      // even when the search itself fails.
      return base.PerformSearch();
    }
  }
}
