/*
 * Specialises the generic asset lookup applet for IndWasteNode assets. It supplies the asset key,
 * the type name and the lookup control path, and switches the result tab pane to its List tab
 * before each search. InitialLoad and SetDefaultValues defer to the base with no other work.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
    public class LookupIndWasteNode : Welririx.AssetManagement.AssetLookupBaseApplet
    {
        #region Constants
        /// <summary>
        /// Public constant passed to base.SetDefaultValues; the same text names the folder in the
        /// InitView path, but that path spells it out separately, so renaming one does not change
        /// the other.
        /// </summary>
        public const string m_ASSET = "IndWasteNode";
        #endregion

        #region Protected Properties
        protected override string AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IndWasteNode";
            }
        }
        #endregion

        #region Protected Methods
        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        /// <summary>
        /// Sets the page properties to initial mode before search
        /// </summary>
        /// <returns>Result</returns>
        public override Result InitView()
        {
            return base.InitView(this.PagePath + "/IndWasteNode/IndWasteNodeLookup.ascx");
        }
        protected override Result InitialLoad()
        {
            Result _result = Result.Success;
            _result += base.InitialLoad();

            return _result;

        }

        #endregion
        #region Public Methods
        
        public override Result PerformSearch()
        {
            // Queued before base.PerformSearch runs, so the List tab is selected on every search
            // whatever tab was showing; the pane is named by a literal ID string that has to be
            // changed by hand if the pane's ID changes.
            this.Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }

        #endregion
    }

}
