/*
 * Tests the backflow service inspection applets from creation to deletion. CreateInspection makes
 * asset BF-100, opens a new inspection from its info viewer, picks a type, enters one detail value
 * and builds one observation through search windows, saves, and answers the update applet the save
 * leads to. Most tests start from that saved inspection; others start from a bare create or lookup
 * applet and check refusals. Checks read stored tables through Store, grid rows through Grid, and
 * use Row as a row index for a text, where a negative result means the text was not listed.
 */
using System.Linq;
using Welririx.AssetManagement;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class BackflowInspectionTests : Site
    {
        /// <summary>Creates BF-100 and, from its info viewer, an annual inspection with a detail and an observation.</summary>
        Applet CreateInspection()
        {
            Applet create = Open(NS + "IndWasteBackflowApplet");
            create.SetBoundValue("IndWasteBackflowPreventer.ID", "BF-100");
            Rule(create, "FinishRule");
            // The viewer is opened on the AssetKey read from the first stored preventer row rather
            // than a fixed key.
            Applet viewer = Open(NS + "IndWasteBackflowInfoViewerApplet", Store.Table("IndWasteBackflowPreventer")[0]["AssetKey"]);
            // CreateServiceInspection carries the asset's ID into the new inspection, which the
            // next assertion checks.
            Rule(viewer, "CreateServiceInspection");
            Applet insp = Opened();
            Assert.Equal("BF-100", insp.GetBoundValue("ServiceInsp.AssetID"));

            Rule(insp, "SelectInspectionType");
            Applet types = Opened();
            // Opening the ANNUAL row selects it in the type window; the action "Use this
            // inspection type" then writes it back into the inspection applet that opened the
            // window.
            Rule(types, "OpenRow", Row(types, "gdList", "ANNUAL"));
            Rule(types, "RunAction", Row(types, "gdActions", "Use this inspection type"));
            Assert.Equal("Annual backflow test", insp.GetBoundValue("ServiceInsp.InspectionTypeDescription"));

            // Detail entry is two windows deep: a list of entry pages, then an entry applet for
            // the PRESS row, whose SaveDetail stores the value "85".
            Rule(insp, "EnterDetails");
            Applet page = Opened();
            Rule(page, "OpenRow", Row(page, "gdList", "PRESS"));
            Applet entry = Opened();
            entry.SetBoundValue("ServiceInspDetail.Value", "85");
            Rule(entry, "SaveDetail");

            // Observation, severity and component type are each picked in their own search window,
            // and AddObservation then joins them into one observation.
            Rule(insp, "SearchObservation");
            Applet search = Opened();
            Rule(search, "OpenRow", Row(search, "gdList", "LEAK"));
            Rule(insp, "SearchSeverity");
            search = Opened();
            // The severity window lists two rows at this point, and H is chosen from them.
            Assert.Equal(2, Grid(search, "gdList").Rows.Count);
            Rule(search, "OpenRow", Row(search, "gdList", "H"));
            Rule(insp, "SearchComponentType");
            search = Opened();
            Rule(search, "OpenRow", Row(search, "gdList", "RV"));
            Rule(insp, "AddObservation");
            // The scheduled date bound here is the one the update tests later find in the first
            // schedule row.
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-12-01");
            // A successful SaveRule leads to the update applet, which Opened returns to the
            // caller.
            Rule(insp, "SaveRule");
            return Opened();
        }

        [Fact]
        public void InspectionIsSavedWithItsTypeDetailObservationAndIndexThenOpens()
        {
            Applet update = CreateInspection();
            // Saving leads to the update applet, checked by its type name.
            Assert.Equal("IWBFUpdateServiceInspApplet", update.GetType().Name);
            Assert.Equal("85", Store.Table("IWBFServiceInspectionDetail").Single()["Value"]);
            var obs = Store.Table("IWBFServiceInspectionObservation").Single();
            // The stored observation holds keys 1 and 2 for the chosen observation and severity,
            // and the component type as its code "RV".
            Assert.Equal(new object[] { 1, 2, "RV" }, new[] { obs["ObservationKey"], obs["SeverityKey"], obs["ComponentType"] });
            // Exactly one index history row is stored, with value 5, and the update applet's index
            // grid shows the same 5.
            Assert.Equal(5, Store.Table("IWBFIndexHistory").Single()["Value"]);
            Assert.Equal(5, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void SavingWithoutTypeOrKnownAssetIsRefused()
        {
            Applet insp = Open(NS + "IWBFCreateServiceInspApplet");
            // With no type chosen SaveRule fails and puts its message on the type control.
            Assert.False(Rule(insp, "SaveRule").IsSuccess);
            Assert.Equal("Select an inspection type first.", insp.ValidationMessages["inspTypeEditBox"]);
            // A type is set by key so that the next failure comes from the asset check alone.
            Rule(insp, "SetInspectionType", 1);
            insp.SetBoundValue("ServiceInsp.AssetID", "NO-SUCH");
            Assert.False(Rule(insp, "SaveRule").IsSuccess);
            Assert.Equal("No asset of this type has this ID.", insp.ValidationMessages["ACAsset"]);
            // Neither refused save leaves an inspection row.
            Assert.Empty(Store.Table("IWBFServiceInspection"));
        }

        [Fact]
        public void LookupFindsByAssetAndTypeOpensAndDeletes()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWBFLookupServiceInspApplet");
            // "bf-1" finds BF-100, so the asset filter matches a prefix without case.
            lookup.SetControlValue("acAsset", "bf-1");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            // With the asset filter cleared the type text is the only filter; "Installation"
            // matches no saved inspection.
            lookup.SetControlValue("acAsset", "");
            lookup.SetControlValue("inspTypeEditBox", "Installation");
            Rule(lookup, "PerformSearch");
            Assert.Empty(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("inspTypeEditBox", "Annual");
            Rule(lookup, "PerformSearch");
            // OpenInspection takes the grid row's key and opens inspection number 1.
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            Assert.Equal(1, Opened().GetBoundValue("ServiceInsp.InspectionNumber"));
            // DeleteRule reads the inspection number from the ebInspNum control value, kept under
            // that id rather than bound to a property.
            lookup.SetControlValue("ebInspNum", "1");
            Rule(lookup, "DeleteRule");
            Assert.Empty(Store.Table("IWBFServiceInspection"));
        }

        [Fact]
        public void DeletedInspectionTakesItsPartsAndItsNumberIsNotHandedOutAgain()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWBFLookupServiceInspApplet");
            lookup.SetControlValue("ebInspNum", "1");
            Rule(lookup, "DeleteRule");
            Applet insp = Open(NS + "IWBFCreateServiceInspApplet");
            Rule(insp, "SetInspectionType", 1);
            insp.SetBoundValue("ServiceInsp.AssetID", "BF-100");
            Rule(insp, "SaveRule");
            Applet update = Opened();
            // The new inspection is numbered 2 although number 1 was deleted, so a deleted number
            // is not handed out again.
            Assert.Equal(2, update.GetBoundValue("ServiceInsp.InspectionNumber"));
            // The new inspection shows no details or observations, and its single index row reads
            // 0.
            Assert.Empty(Grid(update, "gdDetails").Rows);
            Assert.Empty(Grid(update, "gdObservations").Rows);
            Assert.Equal(0, Grid(update, "GridIndexes").Rows.Single().Cells["gcValue"]);
        }

        [Fact]
        public void AddingAnObservationToASavedInspectionComputesItsIndexAgain()
        {
            Applet update = CreateInspection();
            Rule(update, "AddObservation");
            Applet add = Opened();
            // Pick is given a search rule and a row text, standing for the search-and-open steps
            // CreateInspection spells out.
            Pick(add, "SearchObservation", "CORR");
            Pick(add, "SearchSeverity", "S");
            Rule(add, "AddObservation");
            // Adding CORR with severity S raises the index from 5 to 6, both in the open update
            // applet and in one opened afresh, so the new value is stored, not only shown.
            Assert.Equal(6, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
            Assert.Equal(6, Grid(Open(NS + "IWBFUpdateServiceInspApplet", 1), "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void UpdateFillsEveryTabSavesChangesAndAddsObservations()
        {
            Applet update = CreateInspection();
            // SourceID names the tab pane the swap rules act for.
            update.VContext.SourceID = "tpInspViewer";
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
                Assert.EndsWith(".ascx", (string)(Rule(update, "SwapRule_" + tab, tab).IsSuccess ? update.GetControlValue("tab:" + tab) : null));
            // The schedule grid's first row carries the scheduled date bound in CreateInspection,
            // read back as a DateTime.
            Assert.Equal(new System.DateTime(2026, 12, 1), Grid(update, "gIWBFSchedule").Rows[0].Cells["gcScheduled"]);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-12-05");
            update.SetBoundValue("ServiceInsp.Comments", "Relief valve replaced");
            Rule(update, "DefaultUpdateRule");
            // Reopening on inspection key 1 shows the comments and completed date were stored, the
            // date text coming back as a DateTime.
            Applet again = Open(NS + "IWBFUpdateServiceInspApplet", 1);
            Assert.Equal("Relief valve replaced", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new System.DateTime(2026, 12, 5), again.GetBoundValue("ServiceInsp.CompletedDate"));

            Rule(again, "AddObservation");
            Applet add = Opened();
            // AddObservation fails while nothing has been picked on the add applet.
            Assert.False(Rule(add, "AddObservation").IsSuccess);
            Rule(add, "SearchObservation");
            Applet search = Opened();
            // Only an observation is picked, with no severity, and adding still succeeds, giving a
            // second observation row.
            Rule(search, "OpenRow", Row(search, "gdList", "CORR"));
            Rule(add, "AddObservation");
            Assert.Equal(2, Grid(again, "gdObservations").Rows.Count);
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheRecordChosen()
        {
            Applet types = Open(NS + "IWBFInspectionTypeApplet");
            Rule(types, "OpenRow", Row(types, "gdList", "ANNUAL"));
            // Each pair is an action of the inspection type window and a row text the window it
            // opens must list; Close is run on each window before the next action.
            var expect = new[] {
                new[] { "Type information", "ANNUAL" }, new[] { "Type details", "GAUGE" }, new[] { "Detail entry page", "PRESS" },
                new[] { "Indexes", "COND" }, new[] { "Observations", "CORR" }, new[] { "Components", "CV1" },
                new[] { "Observation LEAK", "Heavy" }, new[] { "Severities of CORR", "Pitting" } };
            foreach (string[] e in expect)
            {
                Rule(types, "RunAction", Row(types, "gdActions", e[0]));
                Applet window = Opened();
                // The action name is the assertion message, so a failure names the window that
                // lacked its row.
                Assert.True(Row(window, "gdList", e[1]) >= 0, e[0]);
                Rule(window, "Close");
            }
            // Open's second argument chooses the record; for key 1 the LEAK row leads to info
            // listing "Relief valve discharging".
            Applet obsInfo = Open(NS + "IWBFServiceInspTypeObsInfoApplet", 1);
            Rule(obsInfo, "OpenRow", Row(obsInfo, "gdList", "LEAK"));
            Assert.True(Row(obsInfo, "gdInfo", "Relief valve discharging") >= 0);
            Applet instructions = Open(NS + "IWBFOpenInstructionApplet", 2);
            Assert.True(Row(instructions, "gdInfo", "Check the assembly against the approved drawing before it is put in service.") >= 0);

            Applet update = CreateInspection();
            // OpenObservation and OpenDetail take the index of a row in the saved inspection's
            // grids, here the first.
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "LEAK Relief valve discharging") >= 0);
            Rule(update, "OpenDetail", 0);
            Applet pop = Opened();
            Assert.True(Row(pop, "gdInfo", "85") >= 0);
            // From the detail popup, "Enter this detail" opens a window that names Supply
            // pressure.
            Rule(pop, "RunAction", Row(pop, "gdActions", "Enter this detail"));
            Assert.True(Row(Opened(), "gdInfo", "Supply pressure") >= 0);
        }
    }
}
