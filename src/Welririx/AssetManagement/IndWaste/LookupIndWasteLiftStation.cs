/*
 * Lookup applet for IndWasteLiftStation assets, built on AssetLookupBaseApplet. It supplies the
 * asset key, the component type name and the lookup control path, and otherwise defers to the base
 * for defaults, loading and searching. Before each search it queues a command that switches the
 * search tab pane to its List tab.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.BusinessAdapter;
using Welririx.Core.Query.QueryElement;
using Welririx.Core.Query.QueryElement.QueryElementList;
using Welririx.Core.Query.QueryModifier;
using Welririx.Minder.CommonConstants;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Core.Query;

namespace Welririx.AssetManagement.IndWaste
{
	public class LookupIndWasteLiftStation : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		#region moniker

		/// <summary>
		/// Declared with new, so it hides any base m_ASSET; it is passed explicitly to
		/// base.SetDefaultValues.
		/// </summary>
		public new const string m_ASSET = "IndWasteLiftStation";
		protected override string AssetMoniker
		{
			get
			{
				return "Welririx.AssetManagement.IndWaste.IndWasteLiftStation";
			}
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			
			return base.SetDefaultValues( m_ASSET );
		}

		public override Result InitView()
		{
			return base.InitView(PagePath + "/IndWasteLiftStation/IndWasteLiftStationLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			result += base.InitialLoad();

			return result;
		}

		public override Result PerformSearch()
		{
			// The command is queued before the search runs, so the switch to List is requested
			// whatever the search returns.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}

	}
}
