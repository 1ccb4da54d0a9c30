using System.Web.UI;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Lookup applet for the Indwaste Main asset type
    /// </summary>
    public class LookupIndWasteMain : AssetLookupBaseApplet
    {
        /// <summary>
        /// Asset used for Choosing Default Text Box Search Value
        /// </summary>
        public const string m_ASSET = "IndWasteMain";

        /// <summary>
        /// Asset Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IndWasteMain"</value>
        protected override string AssetMoniker
        {
            // Also a string literal. IndWasteMain here differs in case from the indwastemain value
            // in IWMNCreateServiceInspApplet.m_ASSETTYPE.
            get { return "Welririx.AssetManagement.IndWaste.IndWasteMain"; }
        }

        /// <summary>
        /// Set Default Value for the Applet
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        /// <remarks>Default Values for an applet are initialized here.</remarks>
        protected override Result SetDefaultValues()
        {
            // Delegates to the base overload keyed by m_ASSET, so the default search text follows
            // that constant rather than AssetMoniker.
            return SetDefaultValues(m_ASSET);
        }
        /// <summary>
        /// Initialize the View Control
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public override Result InitView()
        {
            // Control path composed from PagePath; the file name is fixed here and not derived
            // from m_ASSET.
            return InitView(PagePath + "/IndWasteMain/IndWasteMainLookup.ascx");
        }

        /// <summary>
        /// Set up Page on Initial Control Load
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        protected override Result InitialLoad()
        {
            Result r = Result.Success;

            // Adds nothing of its own. The result is Success combined with the base initial load
            // result.
            r += base.InitialLoad();

            return r;
        }

        /// <summary>
        /// Performs the actual industrial waste main search.
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public override Result PerformSearch()
        {
            // Setup results tabs to show results
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));

            // The tab command above is queued before the search and regardless of its result. Its
            // target is an ASP.NET generated client ID, which changes if the tab pane is renamed
            // or moved into another container.
            return base.PerformSearch();
        }
    }
}
