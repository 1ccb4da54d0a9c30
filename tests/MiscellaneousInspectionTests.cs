/*
 * Runs the inspection flow for miscellaneous assets, written with direct Rule and Row calls.
 * CreateInspection stores MS-100 and opens its info viewer by the stored AssetKey. It picks
 * ANNUAL, saves an AMPS detail of 12.5, then chooses VIBR, S and MOTOR through three search
 * windows before scheduling and saving, and answers the update applet that follows. The tests
 * check the stored rows, the lookup's search, open and delete, the update tabs and saved fields,
 * and each reference window reached from the type list.
 */
using System.Linq;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class MiscellaneousInspectionTests : Site
    {
        /// <summary>MS-100 and, from its info viewer, an annual inspection with a detail and an observation.</summary>
        Applet CreateInspection()
        {
            Applet create = Open(NS + "IndWasteMiscellaneousApplet");
            create.SetBoundValue("IndWasteMiscellaneous.ID", "MS-100");
            // OnNextFromCreateAsset and FinishRule run with only an ID set, and the first stored
            // AssetKey then selects MS-100 because it is the only asset.
            Rule(create, "OnNextFromCreateAsset");
            Rule(create, "FinishRule");
            Applet viewer = Open(NS + "IndWasteMiscellaneousInfoViewerApplet", Store.Table("IndWasteMiscellaneous")[0]["AssetKey"]);
            Rule(viewer, "CreateServiceInspection");
            Applet insp = Opened();
            Assert.Equal("MS-100", insp.GetBoundValue("ServiceInsp.AssetID"));

            Rule(insp, "SelectInspectionType");
            Applet types = Opened();
            // Row answers the index of the ANNUAL row and OpenRow runs on it; the action row then
            // uses the selected type on the same window.
            Rule(types, "OpenRow", Row(types, "gdList", "ANNUAL"));
            Rule(types, "RunAction", Row(types, "gdActions", "Use this inspection type"));
            Rule(insp, "EnterDetails");
            Applet page = Opened();
            // The AMPS row of the detail entry page opens the entry applet that takes the value.
            Rule(page, "OpenRow", Row(page, "gdList", "AMPS"));
            Applet entry = Opened();
            entry.SetBoundValue("ServiceInspDetail.Value", "12.5");
            Rule(entry, "SaveDetail");

            // Each pair is a search rule on insp and the row to open in the window it brings up.
            // The order is observation, severity, component, so AddObservation below has all three
            // chosen.
            foreach (string[] s in new[] { new[] { "SearchObservation", "VIBR" }, new[] { "SearchSeverity", "S" }, new[] { "SearchComponentType", "MOTOR" } })
            {
                Rule(insp, s[0]);
                Applet search = Opened();
                Rule(search, "OpenRow", Row(search, "gdList", s[1]));
            }
            Rule(insp, "AddObservation");
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-11-02");
            Rule(insp, "SaveRule");
            return Opened();
        }

        [Fact]
        public void InspectionIsSavedWithItsTypeDetailObservationAndIndexThenOpens()
        {
            Applet update = CreateInspection();
            Assert.Equal("IWMSUpdateServiceInspApplet", update.GetType().Name);
            // The detail value is stored as the text 12.5.
            Assert.Equal("12.5", Store.Table("IWMSServiceInspectionDetail").Single()["Value"]);
            var obs = Store.Table("IWMSServiceInspectionObservation").Single();
            // VIBR and S are stored as keys 1 and 2, while MOTOR stays the component text.
            Assert.Equal(new object[] { 1, 2, "MOTOR" }, new[] { obs["ObservationKey"], obs["SeverityKey"], obs["ComponentType"] });
            Assert.Equal(5, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void LookupFindsByAssetAndByTypeAndOpens()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWMSLookupServiceInspApplet");
            // The partial, lower-case ms-1 matches MS-100.
            lookup.SetControlValue("acAsset", "ms-1");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("acAsset", "");
            // With the asset box cleared, Meter matches no inspection while Annual finds the one
            // created.
            lookup.SetControlValue("inspTypeEditBox", "Meter");
            Rule(lookup, "PerformSearch");
            Assert.Empty(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("inspTypeEditBox", "Annual");
            Rule(lookup, "PerformSearch");
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            Assert.Equal(1, Opened().GetBoundValue("ServiceInsp.InspectionNumber"));
            // With ebInspNum set to 1, DeleteRule leaves the inspection table empty.
            lookup.SetControlValue("ebInspNum", "1");
            Rule(lookup, "DeleteRule");
            Assert.Empty(Store.Table("IWMSServiceInspection"));
        }

        [Fact]
        public void UpdateFillsEveryTabAndSavesChanges()
        {
            Applet update = CreateInspection();
            update.VContext.SourceID = "tpInspViewer";
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
            {
                // Each swap must succeed on its own, and its control path must begin with
                // ~/IndWasteMiscellaneous/IWMSUpdateServiceInsp_.
                Assert.True(Rule(update, "SwapRule_" + tab, tab).IsSuccess);
                Assert.StartsWith("~/IndWasteMiscellaneous/IWMSUpdateServiceInsp_", (string)update.GetControlValue("tab:" + tab));
            }
            // The schedule grid shows the ScheduledDate set in CreateInspection.
            Assert.Equal(new System.DateTime(2026, 11, 2), Grid(update, "gIWMSSchedule").Rows[0].Cells["gcScheduled"]);
            Assert.Equal("Lock out and tag out the unit before opening it.", Grid(update, "gdSafetyMessage").Rows[0].Cells["gcMessage"]);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-11-04");
            update.SetBoundValue("ServiceInsp.Comments", "Motor mounts tightened");
            Rule(update, "DefaultUpdateRule");
            // Key 1 reopens the only inspection from the store, so the comment and date prove
            // DefaultUpdateRule saved them.
            Applet again = Open(NS + "IWMSUpdateServiceInspApplet", 1);
            Assert.Equal("Motor mounts tightened", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new System.DateTime(2026, 11, 4), again.GetBoundValue("ServiceInsp.CompletedDate"));
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheirRecord()
        {
            Applet types = Open(NS + "IWMSInspectionTypeApplet");
            // CALIB is selected first; each action then opens a window that must list the paired
            // row.
            Rule(types, "OpenRow", Row(types, "gdList", "CALIB"));
            var expect = new[] {
                new[] { "Type information", "ANNUAL" }, new[] { "Type details", "ERROR" },
                new[] { "Indexes", "ACCY" }, new[] { "Observations", "DRIFT" }, new[] { "Components", "SENS" },
                new[] { "Observation DRIFT", "Out of tolerance" }, new[] { "Severities of DRIFT", "Out of tolerance" } };
            foreach (string[] e in expect)
            {
                Rule(types, "RunAction", Row(types, "gdActions", e[0]));
                Applet window = Opened();
                Assert.True(Row(window, "gdList", e[1]) >= 0, e[0]);
                // Each window is closed after its check, before the next action runs.
                Rule(window, "Close");
            }
            // Instruction key 2 shows the meter calibration check text in gdInfo.
            Assert.True(Row(Open(NS + "IWMSOpenInstructionApplet", 2), "gdInfo", "Meter calibration check") >= 0);

            Applet update = CreateInspection();
            // Index 0 addresses the first observation and the first detail of the inspection just
            // created; the detail pop-up shows 12.5, and its action leads to the running current
            // entry.
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "VIBR Excessive vibration") >= 0);
            Rule(update, "OpenDetail", 0);
            Applet pop = Opened();
            Assert.True(Row(pop, "gdInfo", "12.5") >= 0);
            Rule(pop, "RunAction", Row(pop, "gdActions", "Enter this detail"));
            Assert.True(Row(Opened(), "gdInfo", "Running current") >= 0);
        }
    }
}
