/*
 * Tests the industrial waste main asset, which is identified by an upstream unit, a downstream
 * unit and a parallel line number. Each test gets three backflow preventers from the constructor.
 * Start fills the create page and presses Next; Create then passes the add page, finishes and
 * returns the status applet. The tests check the stored row and status text, refusal of a repeated
 * unit pair and line, unit validation, the lookup, the info viewer's tabs, edits and previous/next
 * moves, and the service connections tab.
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
    public class MainAssetTests : Site
    {
        /// <summary>
        /// This is both the prefix of every bound property path and the name of the stored table.
        /// </summary>
        const string Asset = "IndWasteMain";

        /// <summary>Three backflow preventers (type 79, keys 1-3) for the mains to join.</summary>
        public MainAssetTests()
        {
            foreach (string id in new[] { "BF-1", "BF-2", "BF-3" })
                new IndWasteBackflowPreventer { ID = id, AssetType = 79 }.AddAsset();
        }

        /// <summary>Fills the create page with a main between two backflow preventers and presses Next.</summary>
        static Applet Start(string from, string to, string line, string area = "North")
        {
            Applet create = Open(NS + "IndWasteMainApplet");
            // The create page URL carries the applet's instance id as the aid query value.
            Assert.EndsWith("/IndWasteMain/CreateIndWasteMainAsset.aspx?aid=" + create.InstanceId, AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".UnitIDType.AssetType", "79");
            create.SetBoundValue(Asset + ".UnitIDAsset.ID", from);
            create.SetBoundValue(Asset + ".UnitID2Type.AssetType", "79");
            create.SetBoundValue(Asset + ".UnitID2Asset.ID", to);
            create.SetBoundValue(Asset + ".ParallelLineNumber", line);
            create.SetBoundValue(Asset + ".Description", "Trunk main");
            create.SetBoundValue(Asset + ".Area", area);
            // When Next succeeds, NextUrl points at the add page, as Create asserts. For a
            // repeated unit pair and line, the refusal test instead finds NextUrl null and a
            // message box.
            Rule(create, "OnNextFromCreateAsset");
            return create;
        }

        /// <summary>Creates a main through the create and add pages and answers the status applet.</summary>
        static Applet Create(string from, string to, string line = "", string area = "North")
        {
            Applet create = Start(from, to, line, area);
            Assert.Contains("/IndWasteMain/IndWasteMainAdd.aspx", AppletHost.NextUrl);
            Rule(create, "FinishRule");
            return Opened();
        }

        /// <summary>
        /// The key is parsed from its text form, so the result is an int whatever numeric type the
        /// stored cell holds.
        /// </summary>
        static int KeyOf(int row) { return int.Parse(Store.Table(Asset)[row]["AssetKey"].ToString()); }

        [Fact]
        public void CreatedMainIsStoredAndTheStatusLeadsToItsInfoViewer()
        {
            Applet status = Create("BF-1", "BF-2", "1");
            Assert.IsType<AssetManagementStatusApplet>(status);
            Assert.Equal("The asset was added.", status.GetControlValue("EBMessage"));
            // The unit ID text is built from each unit's type name and ID, joined by "To", with
            // "#" and the line number at the end.
            Assert.Equal("Industrial Waste Backflow Preventer BF-1 To Industrial Waste Backflow Preventer BF-2 #1", status.GetControlValue("EBUnitID"));
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteMainInfoViewerApplet>(viewer);
            Assert.Equal("BF-2", viewer.GetBoundValue(Asset + ".UnitID2Asset.ID"));
            Assert.Equal("North", viewer.GetBoundValue(Asset + ".Area"));
            // The row stores copies of both unit IDs next to their asset keys. BF-1 and BF-2 were
            // added first and second, so the keys are 1 and 2.
            Assert.Equal(new object[] { "BF-1", "BF-2", 1, 2 }, new[] { "ID", "ID2", "UnitIDAssetKey", "UnitID2AssetKey" }.Select(c => Store.Table(Asset)[0][c]));
        }

        [Fact]
        public void MainWithTheSameUnitsAndLineIsRefused()
        {
            Create("BF-1", "BF-2");
            // Same units with the same empty line: Next is refused, and FinishRule on the refused
            // applet adds no second row.
            Applet again = Start("BF-1", "BF-2", "");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            Assert.Null(AppletHost.NextUrl);
            Rule(again, "FinishRule");
            Assert.Single(Store.Table(Asset));
            // The same pair with line "2" is accepted, so the line number is part of what makes a
            // main unique.
            Create("BF-1", "BF-2", "2");
            Assert.Equal(2, Store.Table(Asset).Count);
        }

        [Fact]
        public void UnitIdThatNamesNoUnitIsNotAValidValue()
        {
            Applet create = Open(NS + "IndWasteMainApplet");
            create.SetBoundValue(Asset + ".UnitIDType.AssetType", "79");
            AssetControl from = new AssetControl { Property = Asset + ".UnitIDAsset.ID" };
            create.SetBoundValue(from.Property, "XX-9");
            // Check throws FormatException when the ID names no unit of the chosen type, and
            // returns without throwing for BF-1.
            Assert.Throws<System.FormatException>(() => from.Check(create, "XX-9"));
            create.SetBoundValue(from.Property, "BF-1");
            from.Check(create, "BF-1");
        }

        [Fact]
        public void LookupFindsByIdAndByAreaAndOpensTheMain()
        {
            Create("BF-1", "BF-2");
            Create("BF-2", "BF-3", "", "South");
            Applet lookup = Open(NS + "LookupIndWasteMain");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            // The lower-case partial "sou" matches only the South main, whose downstream unit is
            // BF-3.
            lookup.SetBoundValue(Asset + ".Area", "sou");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Assert.Equal("BF-3", row.Cells["gcID2"]);
            lookup.SetBoundValue(Asset + ".Area", "");
            lookup.SetBoundValue(Asset + ".ID", "BF-1");
            Rule(lookup, "PerformSearch");
            row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            // The row key is passed as a string when the main is opened.
            Rule(lookup, "OpenAsset", row.Key.ToString());
            Assert.Equal("BF-2", Opened().GetBoundValue(Asset + ".UnitID2Asset.ID"));
        }

        [Fact]
        public void InfoViewerFillsItsTabsAndSavesAnEdit()
        {
            Create("BF-1", "BF-2");
            Applet viewer = Open(NS + "IndWasteMainInfoViewerApplet", KeyOf(0));
            Assert.Contains("/IndWasteMain/IndWasteMainInfoViewer.aspx", AppletHost.NextUrl);
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "ServiceConnections", "Attach", "Comments" })
            {
                // Each tab rule must succeed and leave an .ascx path as the tab's control value.
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                Assert.EndsWith(".ascx", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Ventilate both manholes before entering the main.", ((GridState)viewer.GetControlValue("gdSafetyMessage")).Rows[0].Cells["gcMessage"]);
            viewer.SetBoundValue(Asset + ".Description", "Edited");
            // The diameter entered as "8" is read back as the double 8.0 after saving and
            // reopening.
            viewer.SetBoundValue(Asset + ".PipeDiameter", "8");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Applet again = Open(NS + "IndWasteMainInfoViewerApplet", KeyOf(0));
            Assert.Equal("Edited", again.GetBoundValue(Asset + ".Description"));
            Assert.Equal(8.0, again.GetBoundValue(Asset + ".PipeDiameter"));
        }

        [Fact]
        public void InfoViewerRefusesAnotherMainsUnitsAndMovesBetweenMains()
        {
            Create("BF-1", "BF-2");
            Create("BF-1", "BF-3");
            Applet viewer = Open(NS + "IndWasteMainInfoViewerApplet", KeyOf(1));
            // The second main shares BF-1 upstream with the first. Editing it still saves, so a
            // shared upstream unit alone is not a duplicate.
            viewer.SetBoundValue(Asset + ".Description", "Same upstream unit");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Assert.Equal("Same upstream unit", Store.Table(Asset)[1]["Description"]);
            // Pointing its downstream end at BF-2 would repeat the first main's units and empty
            // line. The save is refused, and the stored downstream key stays 3.
            viewer.SetBoundValue(Asset + ".UnitID2Asset.ID", "BF-2");
            Rule(viewer, "DefaultUpdateRule");
            Assert.Contains("An asset with this ID already exists.", viewer.MessageBoxes);
            Assert.Equal(3, Store.Table(Asset)[1]["UnitID2AssetKey"]);
            // Previous moves the viewer to the first main (downstream BF-2), and Next comes back
            // to the second.
            Assert.True(Rule(viewer, "InfoPreviousButtonClicked", 0, false).IsSuccess);
            Assert.Equal("BF-2", viewer.GetBoundValue(Asset + ".UnitID2Asset.ID"));
            Assert.True(Rule(viewer, "InfoNextButtonClicked", 0, false).IsSuccess);
            Assert.Equal("BF-3", viewer.GetBoundValue(Asset + ".UnitID2Asset.ID"));
        }

        [Fact]
        public void ServiceConnectionsTabListsTheServiceLinesOfTheMain()
        {
            Create("BF-1", "BF-2");
            Create("BF-2", "BF-3");
            // SL-1 is tied to the first main and carries every value the grid shows. SL-2 belongs
            // to the other main and must not be listed.
            new IndWasteServiceLine { ID = "SL-1", MainLineKey = KeyOf(0), Diameter = 4, TapDistance = 12.5, TapFrom = "BF-1", AddressQualifier = "Rear" }.AddAsset();
            new IndWasteServiceLine { ID = "SL-2", MainLineKey = KeyOf(1) }.AddAsset();
            Applet viewer = Open(NS + "IndWasteMainInfoViewerApplet", KeyOf(0));
            viewer.VContext.SourceID = "TPViewer";
            // The grid is taken before the tab swap, and its rows are read from the same object
            // afterwards, so the swap must fill it.
            GridState grid = GridState.Of(viewer, "gdServiceConnections");   // the tab's grid, as its page shows it
            // This tab swap passes "tabPage4" as its tab rather than the tab-prefixed name used in
            // the other viewer test.
            Assert.True(Rule(viewer, "Rule_swpServiceConnections", "tabPage4").IsSuccess);
            GridRow row = Assert.Single(grid.Rows);
            Assert.Equal(new object[] { "SL-1", 4.0, 12.5, "BF-1", "Rear" }, new[] { "gcSLID", "gcDiam", "gcTapDist", "gcTapDistFrom", "gcQualifier" }.Select(c => row.Cells[c]));
        }
    }
}
