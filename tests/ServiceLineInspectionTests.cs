/*
 * Exercises the service inspection applets reached from a service line. Viewer writes line SL-200
 * directly and opens its info viewer. CreateInspection walks the whole creation flow from there:
 * it picks the CCTV type, enters one detail, adds one observation with severity, component and
 * position, sets a scheduled date, saves, and returns the update applet. The tests then read the
 * saved rows from Store, search for, update and reopen inspections, and open reference windows.
 * Navigation follows whatever applet the last rule sent the host to, and Pick opens a list window
 * and clicks the row whose cell shows the given text.
 */
using System.Linq;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class ServiceLineInspectionTests : Site
    {
        static Applet Viewer()
        {
            // The asset type is set by hand to 85, the value the viewer reports for lines created
            // through the wizard.
            var line = new IndWasteServiceLine { ID = "SL-200", AssetType = 85 };
            line.AddAsset();
            return Open(NS + "IndWasteServiceLineInfoViewerApplet", line.AssetKey);
        }

        /// <summary>A CCTV inspection of SL-200 made from its info viewer; answers the update applet.</summary>
        Applet CreateInspection()
        {
            // Each call to Viewer adds another SL-200, and each test calls it at most once.
            Rule(Viewer(), "CreateServiceInspection");
            Applet insp = Opened();
            Rule(insp, "SelectInspectionType");
            Applet types = Opened();
            // Clicking the CCTV row selects it, and the action then applies it to insp, whose
            // AssetID was already filled from the line.
            Rule(types, "OpenRow", Row(types, "gdList", "CCTV"));
            Rule(types, "RunAction", Row(types, "gdActions", "Use this inspection type"));
            Assert.Equal("SL-200", insp.GetBoundValue("ServiceInsp.AssetID"));
            Pick(insp, "EnterDetails", "FOOT");
            // No rule runs between the two Opened calls, so both read the id left by Pick's
            // OpenRow and work on the detail entry applet.
            Opened().SetBoundValue("ServiceInspDetail.Value", "42");
            Rule(Opened(), "SaveDetail");
            // Each pick fills one part of the pending observation; AddObservation then adds the
            // whole observation as one row.
            Pick(insp, "SearchObservation", "ROOT");
            Pick(insp, "SearchSeverity", "M");
            Pick(insp, "SearchComponentType", "LAT");
            Pick(insp, "SearchPosition", "06");
            Rule(insp, "AddObservation");
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-11-02");
            // SaveRule sends the host to the update applet that Opened returns.
            Rule(insp, "SaveRule");
            return Opened();
        }

        [Fact]
        public void InspectionIsSavedWithDetailObservationPositionAndIndexThenOpens()
        {
            Applet update = CreateInspection();
            // Exactly one detail row exists, and it holds the entered value as text.
            Assert.Equal("42", Store.Table("IWSLServiceInspectionDetail").Single()["Value"]);
            var obs = Store.Table("IWSLServiceInspectionObservation").Single();
            // The keys are checked as stored, together with the component and position codes that
            // were picked.
            Assert.Equal(new object[] { 1, 2, "LAT", "06" }, new[] { obs["ObservationKey"], obs["SeverityKey"], obs["ComponentType"], obs["Position"] });
            Assert.Equal(4, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void ConditionInspectionOpensFromTheInfoViewerWithItsType()
        {
            Rule(Viewer(), "CreateConditionInspection");
            Applet insp = Opened();
            // The condition flow opens its own applet with the type already set, so it has no
            // type-selection step.
            Assert.IsType<IWSLCreateConditionInspectionApplet>(insp);
            Assert.Equal("SL-200", insp.GetBoundValue("ServiceInsp.AssetID"));
            Assert.Equal("Condition assessment", insp.GetBoundValue("ServiceInsp.InspectionTypeDescription"));
            // Only an observation is picked, with no severity, component or position, and the save
            // still reaches the update applet.
            Pick(insp, "SearchObservation", "SAG");
            Rule(insp, "AddObservation");
            Rule(insp, "SaveRule");
            Assert.IsType<IWSLUpdateServiceInspApplet>(Opened());
        }

        [Fact]
        public void LookupFindsByAssetAndTypeAndOpens()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWSLLookupServiceInspApplet");
            // A lowercase fragment of the line's ID finds the inspection, so the asset search
            // matches part of the ID and ignores case.
            lookup.SetControlValue("acAsset", "sl-2");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("acAsset", "");
            // The asset filter is cleared so that the type filter acts alone; "dye" matches no
            // inspection, while "cctv" matches the one created.
            lookup.SetControlValue("inspTypeEditBox", "dye");
            Rule(lookup, "PerformSearch");
            Assert.Empty(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("inspTypeEditBox", "cctv");
            Rule(lookup, "PerformSearch");
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            // The first inspection saved gets number 1.
            Assert.Equal(1, Opened().GetBoundValue("ServiceInsp.InspectionNumber"));
        }

        [Fact]
        public void UpdateFillsEveryTabSavesAndAddsAnObservationWithPosition()
        {
            Applet update = CreateInspection();
            update.VContext.SourceID = "tpInspViewer";
            // The tab name serves both as the rule suffix and as the tab control id, and the
            // assertion message names any tab that fails.
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
                Assert.True(Rule(update, "SwapRule_" + tab, tab).IsSuccess && ((string)update.GetControlValue("tab:" + tab)).EndsWith(".ascx"), tab);
            Assert.Equal(new System.DateTime(2026, 11, 2), Grid(update, "gIWSLSchedule").Rows[0].Cells["gcScheduled"]);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-11-03");
            update.SetBoundValue("ServiceInsp.Comments", "Roots cut at the joint");
            Rule(update, "DefaultUpdateRule");
            // The inspection is reopened by key 1, the same number the lookup test reads.
            Applet again = Open(NS + "IWSLUpdateServiceInspApplet", 1);
            Assert.Equal("Roots cut at the joint", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new System.DateTime(2026, 11, 3), again.GetBoundValue("ServiceInsp.CompletedDate"));

            // On the update applet, AddObservation opens a separate add window, whereas on the
            // create applet it adds the observation in place.
            Rule(again, "AddObservation");
            Applet add = Opened();
            Pick(add, "SearchObservation", "CRACK");
            Pick(add, "SearchPosition", "09");
            Rule(add, "AddObservation");
            // The new observation is in row 1 because row 0 holds the one added at creation.
            Assert.Equal("09", Grid(again, "gdObservations").Rows[1].Cells["gcPosition"]);
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheRecordChosen()
        {
            Applet types = Open(NS + "IWSLInspectionTypeApplet");
            Rule(types, "OpenRow", Row(types, "gdList", "CCTV"));
            // Each pair gives an action label and a text that must appear in the list of the
            // window it opens.
            var expect = new[] {
                new[] { "Type information", "COND" }, new[] { "Type details", "CAM" }, new[] { "Detail entry page", "FOOT" },
                new[] { "Indexes", "STRC" }, new[] { "Observations", "CRACK" }, new[] { "Components", "CO" },
                new[] { "Observation ROOT", "Root mass" }, new[] { "Severities of CRACK", "Longitudinal" } };
            foreach (string[] e in expect)
            {
                Rule(types, "RunAction", Row(types, "gdActions", e[0]));
                // Row returns -1 when no cell matches, and the assertion message names the action.
                Assert.True(Row(Opened(), "gdList", e[1]) >= 0, e[0]);
            }
            Applet update = CreateInspection();
            // Opening observation 0 shows its position "06" in the info grid.
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "06") >= 0);
            Rule(update, "OpenDetail", 0);
            Applet pop = Opened();
            // The detail popup leads through one more action to the detail's description.
            Rule(pop, "RunAction", Row(pop, "gdActions", "Enter this detail"));
            Assert.True(Row(Opened(), "gdInfo", "Footage inspected") >= 0);
        }
    }
}
