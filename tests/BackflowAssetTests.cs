/*
 * Drives the backflow preventer applets through the same rule calls a page would make, then checks
 * stored rows, bound values, validation messages and the next URL. Create walks an asset through
 * the create and add pages and answers the applet that finishing leads to. Each test first creates
 * its own assets, so the order of its Create calls decides which asset is key 1 and which is key 2
 * when a viewer is opened by key. Rule and Opened are used in pairs: a rule that leads to another
 * applet is followed by Opened to get that applet.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class BackflowAssetTests : Site
    {
        /// <summary>
        /// Component name that prefixes every "Comp.Property" binding in these tests, as in Asset +
        /// ".ID".
        /// </summary>
        const string Asset = "IndWasteBackflowPreventer";

        /// <summary>Creates a backflow preventer through the create and add pages and answers the status applet.</summary>
        Applet Create(string id, string area)
        {
            Applet create = Open(NS + "IndWasteBackflowApplet");
            // Opening the create applet sets AppletHost.NextUrl to its create page with the new
            // applet's aid, checked before any value is bound.
            Assert.EndsWith("/IndWasteBackflow/CreateIndWasteBackflowAsset.aspx?aid=" + create.InstanceId, AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".ID", id);
            create.SetBoundValue(Asset + ".Description", "Kitchen backflow");
            create.SetBoundValue(Asset + ".Area", area);
            // The unit ID check and the move to the add page both come from OnNextFromCreateAsset,
            // so it runs before FinishRule, and the next URL then names IndWasteBackflowAdd.aspx.
            Rule(create, "OnNextFromCreateAsset");
            Assert.Contains("IndWasteBackflowAdd.aspx", AppletHost.NextUrl);
            Rule(create, "FinishRule");
            // After FinishRule, Opened answers the status applet that reports the addition.
            return Opened();
        }

        [Fact]
        public void CreatedAssetIsStoredAndTheStatusLeadsToItsInfoViewer()
        {
            Applet status = Create("BF-100", "North");
            Assert.IsType<AssetManagementStatusApplet>(status);
            Assert.Equal("The asset was added.", status.GetControlValue("EBMessage"));
            // OpenInfoViewer on the status applet opens the viewer of the asset just added, whose
            // Area must still be the "North" given to Create.
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteBackflowInfoViewerApplet>(viewer);
            Assert.Equal("North", viewer.GetBoundValue(Asset + ".Area"));
        }

        [Fact]
        public void RepeatedUnitIdIsRefusedAndNothingIsSaved()
        {
            Create("BF-100", "North");
            Applet again = Open(NS + "IndWasteBackflowApplet");
            // "bf-100" differs from the stored "BF-100" only in case, so its refusal shows the ID
            // check ignores case.
            again.SetBoundValue(Asset + ".ID", "bf-100");
            Rule(again, "OnNextFromCreateAsset");
            Assert.Equal("An asset with this ID already exists.", again.ValidationMessages["EBUnitID"]);
            // A refused next leaves no next URL, so the page stays where it is.
            Assert.Null(AppletHost.NextUrl);
            // Running FinishRule anyway repeats the check and reports it as a message box; the
            // store still holds only the first asset.
            Rule(again, "FinishRule");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            Assert.Single(Store.Table(Asset));
        }

        [Fact]
        public void LookupFindsByIdAndByAreaAndOpensTheAsset()
        {
            Create("BF-100", "North");
            Create("BF-200", "South");
            Applet lookup = Open(NS + "LookupIndWasteBackflow");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            // "sou" is a lower-case prefix of "South", so the area filter matches partially and
            // without case, leaving only BF-200.
            lookup.SetBoundValue(Asset + ".Area", "sou");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Assert.Equal("BF-200", row.Cells["gcID"]);
            // Area is cleared before the ID search so the earlier area filter cannot hide BF-100.
            lookup.SetBoundValue(Asset + ".Area", "");
            lookup.SetBoundValue(Asset + ".ID", "BF-100");
            Rule(lookup, "PerformSearch");
            row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            // OpenAsset takes the row's key, not its cell text.
            Rule(lookup, "OpenAsset", row.Key);
            Assert.Equal("BF-100", Opened().GetBoundValue(Asset + ".ID"));
        }

        [Fact]
        public void InfoViewerFillsItsTabsAndSavesAnEdit()
        {
            Create("BF-100", "North");
            // The second argument picks the asset record by key; 1 is the only asset created here.
            Applet viewer = Open(NS + "IndWasteBackflowInfoViewerApplet", 1);
            Assert.Contains("IndWasteBackflowInfoViewer.aspx", AppletHost.NextUrl);
            // Tab rules read the tab pane they act for from VContext.SourceID, set here as a tab
            // click would set it.
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "Attach", "Comments" })
            {
                // Each tab rule stores the user control it chose under "tab:" plus the tab id;
                // only its .ascx ending is checked.
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                Assert.EndsWith(".ascx", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Test the assembly only with the supply isolated.", ((GridState)viewer.GetControlValue("gdSafetyMessage")).Rows[0].Cells["gcMessage"]);
            viewer.SetBoundValue(Asset + ".Description", "Edited");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            // Reopening the viewer on key 1 reads the record again, so "Edited" shows the update
            // was stored, not just bound.
            Assert.Equal("Edited", Open(NS + "IndWasteBackflowInfoViewerApplet", 1).GetBoundValue(Asset + ".Description"));
        }

        [Fact]
        public void InfoViewerRefusesAnotherAssetsIdAndMovesToTheNextAsset()
        {
            Create("BF-100", "North");
            Create("BF-200", "South");
            // Key 2 is BF-200, the second asset created.
            Applet viewer = Open(NS + "IndWasteBackflowInfoViewerApplet", 2);
            viewer.SetBoundValue(Asset + ".ID", "BF-100");
            Rule(viewer, "DefaultUpdateRule");
            Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
            // After the refused update the stored second row still has ID BF-200.
            Assert.Equal("BF-200", Store.Table(Asset)[1]["ID"]);
            // The first asset lies before this one, so one previous move succeeds and shows North;
            // a second has nothing before it and fails.
            Assert.True(Rule(viewer, "InfoPreviousButtonClicked", 0, false).IsSuccess);
            Assert.Equal("North", viewer.GetBoundValue(Asset + ".Area"));
            Assert.False(Rule(viewer, "InfoPreviousButtonClicked", 0, false).IsSuccess);
        }
    }
}
