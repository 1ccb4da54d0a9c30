/*
 * Sets up the industrial waste service line lookup on AssetLookupBaseApplet. It passes the asset
 * key "IndWasteServiceLine" to the base defaults, gives the control page to InitView, and supplies
 * the asset type name. Before each search it asks the page to switch the search tab pane to its
 * "List" tab.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    public class LookupIndWasteServiceLine : AssetLookupBaseApplet
    {
        /// <summary>
        /// Public constant, so other code can use the same asset key passed to the base
        /// SetDefaultValues.
        /// </summary>
        public const string m_ASSET = "IndWasteServiceLine";

        protected override string AssetMoniker 
        {
            get { return "Welririx.AssetManagement.IndWaste.IndWasteServiceLine"; }
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(this.PagePath + @"/IndWasteServiceLine/IndWasteServiceLineLookup.ascx");
        }

		/// <summary>
		/// Adds nothing to the base load; it returns the base Result combined with Success.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			result += base.InitialLoad();

			return result;
		}

        public override Result PerformSearch()
        {
            // The tab command is queued before the base search runs, so it is added even when the
            // search fails.
            this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
    }
}
