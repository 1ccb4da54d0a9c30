/*
 * Tests the industrial waste manhole asset. Create walks the create and add pages for a given ID
 * and area and returns the status applet. The tests check the stored row and its asset type, and
 * refusal of a repeated ID even in another case. They also check the lookup, the info viewer's
 * tabs, edits and ID validation, and the In/Out Mains tab. That tab lists each main ending at the
 * manhole, marked In or Out depending on which end the manhole is, and it follows the viewer's
 * previous and next moves.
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
    public class ManholeAssetTests : Site
    {
        /// <summary>
        /// This is both the prefix of every bound property path and the name of the stored table.
        /// </summary>
        const string Asset = "IndWasteManhole";

        /// <summary>Creates a manhole through the create and add pages and answers the status applet.</summary>
        Applet Create(string id, string area)
        {
            Applet create = Open(NS + "IndWasteManholeApplet");
            Assert.EndsWith("/IndWasteManhole/CreateIndWasteManholeAsset.aspx?aid=" + create.InstanceId, AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".ID", id);
            create.SetBoundValue(Asset + ".Description", "Plant outfall manhole");
            create.SetBoundValue(Asset + ".Area", area);
            Rule(create, "OnNextFromCreateAsset");
            Assert.Contains("IndWasteManholeAdd.aspx", AppletHost.NextUrl);
            Rule(create, "FinishRule");
            return Opened();
        }

        /// <summary>
        /// Asserts that the In/Out Mains grid has exactly one row and returns it, failing on zero
        /// or several rows.
        /// </summary>
        static GridRow InOutRow(Applet viewer)
        {
            return Assert.Single(((GridState)viewer.GetControlValue("gdInOutMains")).Rows);
        }

        [Fact]
        public void CreatedManholeIsStoredAndTheStatusLeadsToItsInfoViewer()
        {
            Applet status = Create("MH-100", "North");
            Assert.IsType<AssetManagementStatusApplet>(status);
            Assert.Equal("The asset was added.", status.GetControlValue("EBMessage"));
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteManholeInfoViewerApplet>(viewer);
            Assert.Equal("North", viewer.GetBoundValue(Asset + ".Area"));
            // Manholes are stored with asset type 82.
            Assert.Equal(82, Store.Table(Asset).Single()["AssetType"]);
        }

        [Fact]
        public void RepeatedUnitIdIsRefusedAndNothingIsSaved()
        {
            Create("MH-100", "North");
            Applet again = Open(NS + "IndWasteManholeApplet");
            // "mh-100" differs from the stored "MH-100" only in case and is still refused at Next.
            // The message goes to EBUnitID and NextUrl stays null.
            again.SetBoundValue(Asset + ".ID", "mh-100");
            Rule(again, "OnNextFromCreateAsset");
            Assert.Equal("An asset with this ID already exists.", again.ValidationMessages["EBUnitID"]);
            Assert.Null(AppletHost.NextUrl);
            // FinishRule on the refused applet shows the same text as a message box, and the table
            // keeps its one row.
            Rule(again, "FinishRule");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            Assert.Single(Store.Table(Asset));
        }

        [Fact]
        public void LookupFindsByIdAndByAreaAndOpensTheManhole()
        {
            Create("MH-100", "North");
            Create("MH-200", "South");
            Applet lookup = Open(NS + "LookupIndWasteManhole");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            lookup.SetBoundValue(Asset + ".Area", "sou");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Assert.Equal("MH-200", row.Cells["gcID"]);
            lookup.SetBoundValue(Asset + ".Area", "");
            lookup.SetBoundValue(Asset + ".ID", "MH-100");
            Rule(lookup, "PerformSearch");
            row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Rule(lookup, "OpenAsset", row.Key.ToString()); // the key as the grid posts it back
            Assert.Equal("MH-100", Opened().GetBoundValue(Asset + ".ID"));
        }

        [Fact]
        public void InfoViewerFillsItsTabsSavesAnEditAndRefusesAnotherAssetsId()
        {
            Create("MH-100", "North");
            Create("MH-200", "South");
            // Key 2 is MH-200, the second manhole created.
            Applet viewer = Open(NS + "IndWasteManholeInfoViewerApplet", 2);
            Assert.Contains("IndWasteManholeInfoViewer.aspx", AppletHost.NextUrl);
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "InOutMains", "Attach", "Comments" })
            {
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                Assert.EndsWith(".ascx", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Confined space: test the air before entering the manhole.", ((GridState)viewer.GetControlValue("gdSafetyMessage")).Rows[0].Cells["gcMessage"]);
            viewer.SetBoundValue(Asset + ".Depth", "2.5");
            viewer.SetBoundValue(Asset + ".IsDropManhole", "True");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Applet reopened = Open(NS + "IndWasteManholeInfoViewerApplet", 2);
            // "2.5" and "True" come back as the double 2.5 and the bool true after saving and
            // reopening.
            Assert.Equal(2.5, reopened.GetBoundValue(Asset + ".Depth"));
            Assert.Equal(true, reopened.GetBoundValue(Asset + ".IsDropManhole"));
            // Renaming MH-200 to the other manhole's ID is refused, and the stored ID stays
            // MH-200.
            reopened.SetBoundValue(Asset + ".ID", "MH-100");
            Rule(reopened, "DefaultUpdateRule");
            Assert.Equal("An asset with this ID already exists.", reopened.ValidationMessages["EBUnitID"]);
            Assert.Equal("MH-200", Store.Table(Asset)[1]["ID"]);
        }

        [Fact]
        public void InOutMainsListTheMainsThatEndAtTheManholeAndFollowNextAndPrevious()
        {
            Create("MH-100", "North");
            Create("MH-200", "South");
            // The main runs from manhole key 1 to key 2, both of type 82. It has direction E from
            // upstream and W from downstream, so each end shows its own direction.
            IndWasteMain main = new IndWasteMain { ID = "MH-100", ParallelLineNumber = "1", PipeMaterial = "PVC" };
            main.UnitIDAsset.AssetKey = 1;
            main.UnitIDType.AssetType = 82;
            main.UnitID2Asset.AssetKey = 2;
            main.UnitID2Type.AssetType = 82;
            main.DirectionFromUpstream.Code = "E";
            main.DirectionFromDownstream.Code = "W";
            Assert.True(main.AddAsset().IsSuccess);

            // The viewer opens the downstream manhole, so the main is listed as In with the
            // downstream direction W.
            Applet viewer = Open(NS + "IndWasteManholeInfoViewerApplet", 2);
            GridState.Of(viewer, "gdInOutMains"); // the grid, as its tab shows it
            viewer.VContext.SourceID = "TPViewer";
            Rule(viewer, "Rule_swpInOutMains", "tabPage4");
            GridRow row = InOutRow(viewer);
            Assert.Equal(main.AssetKey, row.Key);
            Assert.Equal("In", row.Cells["gcInOut"]);
            Assert.Equal("W", row.Cells["gcDirection"]);
            Assert.Equal("Industrial Waste Manhole", row.Cells["gcFromType"]);
            Assert.Equal("MH-100", row.Cells["gcFromID"]);
            Assert.Equal("MH-200", row.Cells["gcToID"]);
            Assert.Equal("PVC", row.Cells["gcMaterial"]);

            // Previous moves to MH-100, the upstream end, where the same main is listed as Out
            // with direction E. Next returns to In.
            Assert.True(Rule(viewer, "InfoPreviousButtonClicked", 0, false).IsSuccess);
            Assert.Equal("MH-100", viewer.GetBoundValue(Asset + ".ID"));
            row = InOutRow(viewer);
            Assert.Equal("Out", row.Cells["gcInOut"]);
            Assert.Equal("E", row.Cells["gcDirection"]);
            Assert.True(Rule(viewer, "InfoNextButtonClicked", 0, false).IsSuccess);
            Assert.Equal("In", InOutRow(viewer).Cells["gcInOut"]);
        }

        [Fact]
        public void InOutMainsGridOfThePageShowsNoMainsForAManholeWithout()
        {
            Create("MHA", "North");
            Create("MHB", "North");
            Create("MHC", "North");
            // This main joins MHA (key 1) to MHC (key 3) and leaves MHB without any main.
            IndWasteMain main = new IndWasteMain { ID = "MHA", ParallelLineNumber = "1" };
            main.UnitIDAsset.AssetKey = 1;
            main.UnitID2Asset.AssetKey = 3;
            main.AddAsset();

            Applet viewer = Open(NS + "IndWasteManholeInfoViewerApplet", 1);
            viewer.Page.Controls.Add(new Grid { ID = "gdInOutMains" }); // the grid control of the In/Out Mains tab
            viewer.VContext.SourceID = "TPViewer";
            Rule(viewer, "Rule_swpInOutMains", "tabPage4");
            // MHA is the upstream end, so its row reads Out.
            Assert.Equal("Out", InOutRow(viewer).Cells["gcInOut"]);
            Rule(viewer, "InfoNextButtonClicked", 0, false);
            Assert.Equal("MHB", viewer.GetBoundValue(Asset + ".ID"));
            // Moving to MHB must empty the grid rather than keep MHA's row. Moving back must fill
            // the grid again.
            Assert.Empty(((GridState)viewer.GetControlValue("gdInOutMains")).Rows);
            Rule(viewer, "InfoPreviousButtonClicked", 0, false);
            Assert.Equal("Out", InOutRow(viewer).Cells["gcInOut"]);
        }
    }
}
