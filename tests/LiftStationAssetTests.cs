/*
 * Drives the lift station asset applets as the backflow tests drive theirs, and adds checks for
 * the in/out mains grid and the bound components grid. AddRow and DeleteRow do by hand what the
 * Grid control does on a page: AddRow puts a new link component in the bound collection, and
 * DeleteRow puts a key in the grid state's DeletedKeys and runs DeleteGridData with the grid as
 * source. Codes reads the component codes back from the collection, so a test can compare what an
 * applet holds after saving and reopening.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class LiftStationAssetTests : Site
    {
        /// <summary>
        /// Component name that prefixes every "Comp.Property" binding in these tests.
        /// </summary>
        const string Asset = "IndWasteLiftStation";

        /// <summary>Creates a lift station through the create and add pages and answers the status applet.</summary>
        Applet Create(string id, string area)
        {
            Applet create = Open(NS + "IndWasteLiftStationApplet");
            // Opening the create applet sets the next URL to its create page with the new applet's
            // aid.
            Assert.EndsWith("/IndWasteLiftStation/CreateIndWasteLiftStationAsset.aspx?aid=" + create.InstanceId, AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".ID", id);
            create.SetBoundValue(Asset + ".Description", "Plant lift");
            create.SetBoundValue(Asset + ".Area", area);
            Rule(create, "OnNextFromCreateAsset");
            // OnNextFromCreateAsset runs the ID check and leads to the add page before FinishRule
            // saves.
            Assert.Contains("IndWasteLiftStationAdd.aspx", AppletHost.NextUrl);
            Rule(create, "FinishRule");
            // Opened answers the status applet that FinishRule leads to.
            return Opened();
        }

        /// <summary>Adds a component row to the components grid's collection, as the grid's Add does.</summary>
        static void AddRow(Applet applet, string code)
        {
            ((ComponentCollection)applet.GetBoundValue(Asset + ".IWLSLinkComponents")).Add(new IWLSLinkComponent { ComponentTypeCode = code });
        }

        static void DeleteRow(Applet applet, string code)
        {
            // GridState.Of answers the very state the applet keeps under "gdComponents", making it
            // when missing, so the keys added here are the ones the rule reads.
            GridState grid = GridState.Of(applet, "gdComponents");
            // Bind is set as Grid.OnLoad sets it on a page, naming the collection the grid shows.
            grid.Bind = Asset + ".IWLSLinkComponents";
            grid.DeletedKeys.Add(code);
            // SourceID names the grid, as Page.RunRule sets it from the grid's id before running a
            // delete rule.
            applet.VContext.SourceID = "gdComponents";
            Assert.True(Rule(applet, "DeleteGridData").IsSuccess);
            // Once the rule has taken the deletions it must leave DeletedKeys empty, as
            // GridState.AcceptEdits does.
            Assert.Empty(grid.DeletedKeys);
        }

        static string[] Codes(Applet applet)
        {
            // Each link component's ComponentType.Code, in collection order.
            return ((ComponentCollection)applet.GetBoundValue(Asset + ".IWLSLinkComponents")).Cast<IIWLSLinkComponent>().Select(l => l.ComponentType.Code).ToArray();
        }

        [Fact]
        public void CreatedAssetIsStoredAndTheStatusLeadsToItsInfoViewer()
        {
            Applet status = Create("LS-100", "North");
            Assert.Equal("The asset was added.", status.GetControlValue("EBMessage"));
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteLiftStationInfoViewerApplet>(viewer);
            Assert.Equal("North", viewer.GetBoundValue(Asset + ".Area"));
            // A created lift station carries asset type 80 in the viewer.
            Assert.Equal(80, viewer.GetBoundValue(Asset + ".AssetType"));
        }

        [Fact]
        public void RepeatedUnitIdIsRefusedAndNothingIsSaved()
        {
            Create("LS-100", "North");
            Applet again = Open(NS + "IndWasteLiftStationApplet");
            // "ls-100" differs from the stored ID only in case, and is still refused.
            again.SetBoundValue(Asset + ".ID", "ls-100");
            Rule(again, "OnNextFromCreateAsset");
            Assert.Equal("An asset with this ID already exists.", again.ValidationMessages["EBUnitID"]);
            Assert.Null(AppletHost.NextUrl);
            Rule(again, "FinishRule");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            Assert.Single(Store.Table(Asset));
        }

        [Fact]
        public void LookupFindsByIdAndByAreaAndOpensTheAsset()
        {
            Create("LS-100", "North");
            Create("LS-200", "South");
            Applet lookup = Open(NS + "LookupIndWasteLiftStation");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            // "sou" matches "South" as a lower-case prefix, leaving only LS-200.
            lookup.SetBoundValue(Asset + ".Area", "sou");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Assert.Equal("LS-200", row.Cells["gcID"]);
            lookup.SetBoundValue(Asset + ".Area", "");
            lookup.SetBoundValue(Asset + ".ID", "LS-100");
            Rule(lookup, "PerformSearch");
            row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            // The key is passed as a string, as a grid postback delivers it through
            // RaisePostBackEvent.
            Rule(lookup, "OpenAsset", row.Key.ToString());
            Assert.Equal("LS-100", Opened().GetBoundValue(Asset + ".ID"));
        }

        [Fact]
        public void InfoViewerFillsItsTabsSavesAnEditAndRefusesAnotherAssetsId()
        {
            Create("LS-100", "North");
            Create("LS-200", "South");
            // Key 2 is LS-200, the second station created.
            Applet viewer = Open(NS + "IndWasteLiftStationInfoViewerApplet", 2);
            Assert.Contains("IndWasteLiftStationInfoViewer.aspx", AppletHost.NextUrl);
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "InOutMains", "Components", "Attach", "Comments" })
            {
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                Assert.EndsWith(".ascx", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Lock out the pumps before entering the wet well.", ((GridState)viewer.GetControlValue("gdSafetyMessage")).Rows[0].Cells["gcMessage"]);
            // PumpCapacity is bound as the text "250" and read back as the double 250.0 after
            // reopening, so the update converts and stores it.
            viewer.SetBoundValue(Asset + ".PumpCapacity", "250");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Assert.Equal(250.0, Open(NS + "IndWasteLiftStationInfoViewerApplet", 2).GetBoundValue(Asset + ".PumpCapacity"));
            // Giving LS-200 the ID of LS-100 is refused with the same message as on create, and
            // the stored second row keeps LS-200.
            viewer.SetBoundValue(Asset + ".ID", "LS-100");
            Rule(viewer, "DefaultUpdateRule");
            Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
            Assert.Equal("LS-200", Store.Table(Asset)[1]["ID"]);
        }

        [Fact]
        public void InOutMainsGridShowsEachMainInOrOutWithItsDirection()
        {
            Create("LS-100", "North");
            Create("LS-200", "South");
            // The main runs from asset key 1 (LS-100) to key 2 (LS-200), both type 80, with a
            // direction code for each end.
            new IndWasteMain { UnitIDAssetKey = 1, UnitIDAssetType = 80, UnitID2AssetKey = 2, UnitID2AssetType = 80, ParallelLineNumber = "1",
                DirectionFromUpstreamCode = "E", DirectionFromDownstreamCode = "W" }.AddAsset();
            Applet viewer = Open(NS + "IndWasteLiftStationInfoViewerApplet", 1);
            viewer.VContext.SourceID = "TPViewer";
            // Filling the in/out mains tab gives one row, for the single main stored above.
            Rule(viewer, "Rule_swpInOutMains", "tabPage4");
            GridRow row = Assert.Single(((GridState)viewer.GetControlValue("gdInOutMains")).Rows);
            // Seen from LS-100 the main is "Out" with the upstream direction code E, and the from
            // and to columns name both stations.
            Assert.Equal(new object[] { "Out", "E", "Industrial Waste Lift Station", "LS-100", "LS-200" },
                new[] { "gcInOut", "gcDirection", "gcFromType", "gcFromID", "gcToID" }.Select(c => row.Cells[c]));
            // Moving to the next asset, LS-200, rebuilds the grid: the same main is now "In" with
            // the downstream code W.
            Rule(viewer, "InfoNextButtonClicked", 0, false);
            row = Assert.Single(((GridState)viewer.GetControlValue("gdInOutMains")).Rows);
            Assert.Equal(new object[] { "In", "W" }, new[] { "gcInOut", "gcDirection" }.Select(c => row.Cells[c]));
        }

        [Fact]
        public void ComponentsAddedOnTheAddPageOrTheViewerAreSavedAndThoseDeletedFromTheGridGo()
        {
            Applet create = Open(NS + "IndWasteLiftStationApplet");
            create.SetBoundValue(Asset + ".ID", "LS-100");
            Rule(create, "OnNextFromCreateAsset");
            // Components are added on the create applet after the next rule and before FinishRule
            // saves the asset.
            foreach (string code in new[] { "PUMP", "MOTOR", "FLOAT" }) AddRow(create, code);
            // FLOAT is deleted before saving, so only PUMP and MOTOR reach the store, in the order
            // added.
            DeleteRow(create, "FLOAT");
            Rule(create, "FinishRule");
            Applet viewer = Open(NS + "IndWasteLiftStationInfoViewerApplet", 1);
            Assert.Equal(new[] { "PUMP", "MOTOR" }, Codes(viewer));
            // On the viewer MOTOR is deleted and VALVE added; DefaultUpdateRule stores both
            // changes, and reopening shows PUMP and VALVE.
            DeleteRow(viewer, "MOTOR");
            AddRow(viewer, "VALVE");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Assert.Equal(new[] { "PUMP", "VALVE" }, Codes(Open(NS + "IndWasteLiftStationInfoViewerApplet", 1)));
        }
    }
}
