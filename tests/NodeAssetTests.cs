/*
 * Tests the node asset: creation through the create and add pages to the status applet, refusal of
 * a repeated ID, lookup by area and ID, and the info viewer's tabs and edits. Create asserts each
 * navigation target on the way, so any test built on it also proves the create page, the add page
 * and the status applet are reached in that order. The last test stores a main between ND-100 and
 * ND-200 directly. It reads the in/out mains grid, then pages it with next and previous.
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
    public class NodeAssetTests : Site
    {
        /// <summary>
        /// Serves both as the table name and as the prefix of bound names such as IndWasteNode.ID.
        /// </summary>
        const string Asset = "IndWasteNode";

        /// <summary>Creates a node through the create and add pages and answers the status applet.</summary>
        Applet Create(string id, string area)
        {
            Applet create = Open(NS + "IndWasteNodeApplet");
            // The create page's URL carries the applet's own instance id.
            Assert.EndsWith("/IndWasteNode/CreateIndWasteNodeAsset.aspx?aid=" + create.InstanceId, AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".ID", id);
            create.SetBoundValue(Asset + ".Description", "Junction node");
            create.SetBoundValue(Asset + ".Area", area);
            Rule(create, "OnNextFromCreateAsset");
            // The add page is reached only if OnNextFromCreateAsset accepted the ID.
            Assert.Contains("IndWasteNodeAdd.aspx", AppletHost.NextUrl);
            Rule(create, "FinishRule");
            return Opened();
        }


        [Fact]
        public void CreatedNodeIsStoredAndTheStatusLeadsToItsInfoViewer()
        {
            Applet status = Create("ND-100", "North");
            Assert.IsType<AssetManagementStatusApplet>(status);
            // The status applet reports the addition in EBMessage before it leads to the viewer.
            Assert.Equal("The asset was added.", status.GetControlValue("EBMessage"));
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteNodeInfoViewerApplet>(viewer);
            Assert.Equal("North", viewer.GetBoundValue(Asset + ".Area"));
            // Nodes are stored with AssetType 84, read through Store.Get and compared as text.
            Assert.Equal("84", Store.Get(Store.Table(Asset).Single(), "AssetType").ToString());
        }

        [Fact]
        public void RepeatedUnitIdIsRefusedAndNothingIsSaved()
        {
            Create("ND-100", "North");
            Applet again = Open(NS + "IndWasteNodeApplet");
            // The lower-case nd-100 is still refused; a null NextUrl shows the page did not
            // advance.
            again.SetBoundValue(Asset + ".ID", "nd-100");
            Rule(again, "OnNextFromCreateAsset");
            Assert.Equal("An asset with this ID already exists.", again.ValidationMessages["EBUnitID"]);
            Assert.Null(AppletHost.NextUrl);
            // FinishRule repeats the message as a message box and stores nothing, leaving one
            // node.
            Rule(again, "FinishRule");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            Assert.Single(Store.Table(Asset));
        }

        [Fact]
        public void LookupFindsByIdAndByAreaAndOpensTheNode()
        {
            Create("ND-100", "North");
            Create("ND-200", "South");
            Applet lookup = Open(NS + "LookupIndWasteNode");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            // The partial, lower-case sou matches South only.
            lookup.SetBoundValue(Asset + ".Area", "sou");
            Rule(lookup, "PerformSearch");
            Assert.Equal("ND-200", Assert.Single(Grid(lookup, "gdSearch").Rows).Cells["gcID"]);
            lookup.SetBoundValue(Asset + ".Area", "");
            lookup.SetBoundValue(Asset + ".ID", "ND-100");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(Grid(lookup, "gdSearch").Rows);
            Rule(lookup, "OpenAsset", row.Key.ToString()); // the grid posts its key back as text
            Assert.Equal("ND-100", Opened().GetBoundValue(Asset + ".ID"));
        }

        [Fact]
        public void InfoViewerFillsItsTabsSavesAnEditAndRefusesAnotherNodesId()
        {
            Create("ND-100", "North");
            Create("ND-200", "South");
            // Key 2 is ND-200, the second node created.
            Applet viewer = Open(NS + "IndWasteNodeInfoViewerApplet", 2);
            Assert.Contains("IndWasteNodeInfoViewer.aspx", AppletHost.NextUrl);
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "InOutMains", "Attach", "Comments" })
            {
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                // Each swap rule takes the tab name prefixed with tab and must load a user control
                // path.
                Assert.EndsWith(".ascx", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Confirm the upstream flow is diverted before opening the node.", Grid(viewer, "gdSafetyMessage").Rows[0].Cells["gcMessage"]);
            Assert.NotEmpty(viewer.ControlItems["ddbDistUOM"]);
            // Taking ND-100's ID is refused on update. Restoring ND-200 then lets the same viewer
            // save the unit type, which a fresh viewer on key 2 reads back.
            viewer.SetBoundValue(Asset + ".ID", "ND-100");
            Rule(viewer, "DefaultUpdateRule");
            Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
            viewer.SetBoundValue(Asset + ".ID", "ND-200");
            viewer.SetBoundValue(Asset + ".UnitType", "Junction");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Assert.Equal("Junction", Open(NS + "IndWasteNodeInfoViewerApplet", 2).GetBoundValue(Asset + ".UnitType"));
        }

        [Fact]
        public void InOutMainsListTheMainsEndingAtTheNodeAndFollowNextAndPrevious()
        {
            Create("ND-100", "North");
            Create("ND-200", "South");
            // The main runs from ND-100 to ND-200. The upstream end is given as type 84 with
            // AssetKey 1, the downstream end as type 84 with ID ND-200, and the directions are E
            // upstream and W downstream.
            IIndWasteMain main = new IndWasteMain { ID = "MN-1", ParallelLineNumber = "1", PipeMaterial = "PVC" };
            main.UnitIDType.AssetType = 84;
            main.UnitIDAsset.AssetKey = 1;
            main.UnitID2Type.AssetType = 84;
            main.UnitID2Asset.ID = "ND-200";
            main.DirectionFromUpstream.Code = "E";
            main.DirectionFromDownstream.Code = "W";
            Assert.True(main.AddAsset().IsSuccess);

            // Key 1 opens ND-100, the main's upstream end.
            Applet viewer = Open(NS + "IndWasteNodeInfoViewerApplet", 1);
            viewer.VContext.SourceID = "TPViewer";
            Rule(viewer, "Rule_swpInOutMains", "tabPage4");
            // From ND-100 the main is listed once as Out, from ND-100 to ND-200, in PVC with
            // direction E, and carries the main's own key in gcAssetsKey.
            GridRow row = Assert.Single(Grid(viewer, "gdInOutMains").Rows);
            Assert.Equal(new object[] { "Out", "Industrial Waste Node", "ND-100", "ND-200", "PVC", "E", main.AssetKey },
                new[] { "gcInOut", "gcFromType", "gcFromID", "gcToID", "gcMaterial", "gcDirection", "gcAssetsKey" }.Select(c => row.Cells[c]));

            // After InfoNextButtonClicked the only row shows the same main as In, from ND-100,
            // with direction W; InfoPreviousButtonClicked brings back the Out row.
            Assert.True(Rule(viewer, "InfoNextButtonClicked", 0, false).IsSuccess);
            row = Assert.Single(Grid(viewer, "gdInOutMains").Rows);
            Assert.Equal(new object[] { "In", "ND-100", "W" }, new[] { "gcInOut", "gcFromID", "gcDirection" }.Select(c => row.Cells[c]));
            Assert.True(Rule(viewer, "InfoPreviousButtonClicked", 0, false).IsSuccess);
            Assert.Equal("Out", Assert.Single(Grid(viewer, "gdInOutMains").Rows).Cells["gcInOut"]);
        }
    }
}
