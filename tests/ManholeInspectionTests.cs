/*
 * Exercises the manhole inspection screens from asset creation to the reference windows.
 * CreateInspection stores MH-100 and opens its info viewer. From there it picks an inspection
 * type, saves a detail value and chooses an observation, severity and component. It then sets a
 * schedule date and saves, answering the update applet that follows. Pick links a grid row to a
 * rule: it looks up the row holding some text, runs the rule on that row, and answers the next
 * applet only when the host recorded a navigation. Each test starts from that helper or from rows
 * added directly, then checks stored tables, lookup searches, update tabs and reference windows.
 */
using System.Linq;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    /// <summary>
    /// The assertions on Single rows, on the first stored AssetKey and on inspection key 1 hold
    /// only when each test starts with an empty store.
    /// </summary>
    public class ManholeInspectionTests : Site
    {
        /// <summary>Clicks the row that reads text; answers the applet opened.</summary>
        static Applet Pick(Applet window, string grid, string rule, string text)
        {
            // Row answers the index of the row whose text matches (other tests compare it with
            // zero), and that index is handed to the named rule.
            Rule(window, rule, Row(window, grid, text));
            // A null NextUrl means the rule stayed on the same window, so there is nothing to take
            // from Opened; callers such as the type list at the start of the flow ignore the
            // answer.
            return AppletHost.NextUrl == null ? null : Opened();
        }

        /// <summary>Creates MH-100 and, from its info viewer, a routine inspection with a detail and an observation.</summary>
        Applet CreateInspection()
        {
            Applet asset = Open(NS + "IndWasteManholeApplet");
            asset.SetBoundValue("IndWasteManhole.ID", "MH-100");
            Rule(asset, "FinishRule");
            // The first stored row's AssetKey selects MH-100 only because no other manhole exists
            // yet; CreateServiceInspection then opens an inspection already carrying the asset ID,
            // as the next assertion checks.
            Rule(Open(NS + "IndWasteManholeInfoViewerApplet", Store.Table("IndWasteManhole")[0]["AssetKey"]), "CreateServiceInspection");
            Applet insp = Opened();
            Assert.Equal("MH-100", insp.GetBoundValue("ServiceInsp.AssetID"));
            Rule(insp, "SelectInspectionType");
            Applet types = Opened();
            // Opening the ROUTINE row selects it in the list, and the action row is run next on
            // the same window, so the two picks must stay in this order.
            Pick(types, "gdList", "OpenRow", "ROUTINE");
            Pick(types, "gdActions", "RunAction", "Use this inspection type");
            Rule(insp, "EnterDetails");
            // The H2S row of the detail entry page opens the entry applet; its Value of 12 is what
            // the first test reads back from IWMHServiceInspectionDetail.
            Applet entry = Pick(Opened(), "gdList", "OpenRow", "H2S");
            entry.SetBoundValue("ServiceInspDetail.Value", "12");
            Rule(entry, "SaveDetail");
            Rule(insp, "SearchObservation");
            Pick(Opened(), "gdList", "OpenRow", "INFL");
            Rule(insp, "SearchSeverity");
            Applet sev = Opened();
            // The severity window lists two rows at this point; picking R is what yields
            // SeverityKey 2 in the stored observation.
            Assert.Equal(2, Grid(sev, "gdList").Rows.Count);
            Pick(sev, "gdList", "OpenRow", "R");
            Rule(insp, "SearchComponentType");
            Pick(Opened(), "gdList", "OpenRow", "CONE");
            // AddObservation runs after the three searches so the observation carries INFL, R and
            // CONE. The schedule date is set before SaveRule, and the update test reads 2026-12-01
            // back from the schedule grid.
            Rule(insp, "AddObservation");
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-12-01");
            Rule(insp, "SaveRule");
            return Opened();
        }

        [Fact]
        public void InspectionIsSavedWithTypeDetailObservationAndIndexThenOpens()
        {
            Applet update = CreateInspection();
            Assert.Equal("IWMHUpdateServiceInspApplet", update.GetType().Name);
            Assert.Equal("12", Store.Table("IWMHServiceInspectionDetail").Single()["Value"]);
            var obs = Store.Table("IWMHServiceInspectionObservation").Single();
            // The observation row holds keys, not codes: INFL is stored as ObservationKey 1 and R
            // as SeverityKey 2, while the component type stays the text CONE.
            Assert.Equal(new object[] { 1, 2, "CONE" }, new[] { obs["ObservationKey"], obs["SeverityKey"], obs["ComponentType"] });
            // The first index row's gcValue must be the number 5, compared as an int and not as
            // text.
            Assert.Equal(5, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void LookupFindsByAssetAndTypeAndOpens()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWMHLookupServiceInspApplet");
            // A partial, lower-case mh-1 still matches MH-100.
            lookup.SetControlValue("acAsset", "mh-1");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            // The asset box is cleared so the next searches filter on type alone; Confined matches
            // nothing, while Routine finds the inspection.
            lookup.SetControlValue("acAsset", "");
            lookup.SetControlValue("inspTypeEditBox", "Confined");
            Rule(lookup, "PerformSearch");
            Assert.Empty(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("inspTypeEditBox", "Routine");
            Rule(lookup, "PerformSearch");
            // OpenInspection is handed the grid row's key, not its index.
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            Assert.Equal("MH-100", Opened().GetBoundValue("ServiceInsp.AssetID"));
        }

        [Fact]
        public void LookupFindsByScheduledAndCompletedDateRanges()
        {
            // Three inspections for MH-1 are scheduled on the 10th of January, February and March
            // 2024; only March's is completed, on the 12th.
            foreach (int month in new[] { 1, 2, 3 })
                new IWMHServiceInspection { AssetID = "MH-1", ScheduledDate = new System.DateTime(2024, month, 10), CompletedDate = month == 3 ? new System.DateTime(2024, 3, 12) : (System.DateTime?)null }.Add();
            Applet lookup = Open(NS + "IWMHLookupServiceInspApplet");
            // A lower bound of 2024-02-01 alone keeps February and March, giving two rows.
            lookup.SetControlValue("srSchedDateFrom", "2024-02-01");
            Rule(lookup, "PerformSearch");
            Assert.Equal(2, Grid(lookup, "gLookupInsp").Rows.Count);
            // Both bounds inside January leave only the row scheduled on 2024-01-10.
            lookup.SetControlValue("srSchedDateFrom", "2024-01-01");
            lookup.SetControlValue("srSchedDateTo", "2024-01-31");
            Rule(lookup, "PerformSearch");
            Assert.Equal(new System.DateTime(2024, 1, 10), Assert.Single(Grid(lookup, "gLookupInsp").Rows).Cells["gcScheduledDate"]);
            lookup.SetControlValue("srSchedDateFrom", "");
            lookup.SetControlValue("srSchedDateTo", "");
            // With the schedule bounds cleared, a completed-to bound of 2024-03-12 keeps the row
            // completed on that very day. It drops the two rows that have no completed date, so
            // the bound is inclusive.
            lookup.SetControlValue("srCompDateTo", "2024-03-12");
            Rule(lookup, "PerformSearch");
            Assert.Equal(new System.DateTime(2024, 3, 10), Assert.Single(Grid(lookup, "gLookupInsp").Rows).Cells["gcScheduledDate"]);
        }

        [Fact]
        public void UpdateFillsEveryTabAndSavesChanges()
        {
            Applet update = CreateInspection();
            // Every swap rule runs with SourceID tpInspViewer. A failed rule is turned into null,
            // so Assert.Contains fails instead of reading whatever the tab held before.
            update.VContext.SourceID = "tpInspViewer";
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
                Assert.Contains("/IndWasteManhole/IWMHUpdateServiceInsp_", (string)(Rule(update, "SwapRule_" + tab, tab).IsSuccess ? update.GetControlValue("tab:" + tab) : null));
            Assert.Equal(new System.DateTime(2026, 12, 1), Grid(update, "gIWMHSchedule").Rows[0].Cells["gcScheduled"]);
            Assert.Equal("1", Grid(update, "gdSafetyMessage").Rows[0].Cells["gcSortOrder"]);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-12-05");
            update.SetBoundValue("ServiceInsp.Comments", "Cone sealed");
            Rule(update, "DefaultUpdateRule");
            // Reopening key 1, the only inspection, reads from the store, so both fields prove
            // DefaultUpdateRule saved them.
            Applet again = Open(NS + "IWMHUpdateServiceInspApplet", 1);
            Assert.Equal("Cone sealed", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new System.DateTime(2026, 12, 5), again.GetBoundValue("ServiceInsp.CompletedDate"));
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheirRecord()
        {
            Applet types = Open(NS + "IWMHInspectionTypeApplet");
            // ENTRY is selected first. Each action must then open a window that lists the paired
            // row, and the action name is passed as the assertion's message.
            Pick(types, "gdList", "OpenRow", "ENTRY");
            foreach (string[] e in new[] { new[] { "Type information", "ROUTINE" }, new[] { "Type details", "PERMIT" },
                new[] { "Detail entry page", "PERMIT" }, new[] { "Indexes", "ENTRY" }, new[] { "Observations", "STEP" },
                new[] { "Components", "STEP" }, new[] { "Observation STEP", "Missing" }, new[] { "Severities of STEP", "Missing" } })
            {
                Applet window = Pick(types, "gdActions", "RunAction", e[0]);
                Assert.True(Row(window, "gdList", e[1]) >= 0, e[0]);
            }
            Assert.True(Row(Open(NS + "IWMHOpenInstructionApplet", 2), "gdList", "STEP") >= 0);
            Applet update = CreateInspection();
            // Index 0 addresses the first observation and the first detail of the inspection
            // created just above.
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "INFL Infiltration through the wall") >= 0);
            Rule(update, "OpenDetail", 0);
            Applet pop = Opened();
            Assert.True(Row(pop, "gdInfo", "12") >= 0);
            Assert.True(Row(Pick(pop, "gdActions", "RunAction", "Enter this detail"), "gdInfo", "H2S reading at the opening") >= 0);
        }
    }
}
