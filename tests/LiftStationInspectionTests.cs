/*
 * Drives the lift station service inspection screens end to end. The shared CreateInspection walk
 * saves lift station LS-100, links a VALVE component to it and starts an inspection from its info
 * viewer. It then picks the WETWELL type, enters a detail value, adds an observation on the valve
 * and saves, returning whatever applet the save opens. Each test runs that walk first and then
 * checks stored rows, the lookup, the update tabs or the reference windows. Assertions that take
 * the single or first row of a table, or that open inspection 1, hold only when each test starts
 * with empty tables.
 */
using System.Linq;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class LiftStationInspectionTests : Site
    {
        /// <summary>From LS-100's info viewer (LS-100 has a check valve): a wet well inspection, saved.</summary>
        Applet CreateInspection(string rule = "CreateServiceInspection")
        {
            Applet create = Open(NS + "IndWasteLiftStationApplet");
            create.SetBoundValue("IndWasteLiftStation.ID", "LS-100");
            Rule(create, "FinishRule");
            // The key is read from row 0 only after FinishRule has stored the lift station. It is
            // then cast to int for the component link and passed as the viewer's record.
            object key = Store.Table("IndWasteLiftStation")[0]["AssetKey"];
            // The VALVE link is added before the viewer opens, because the component search below
            // expects VALVE to appear next to FLOAT and RAIL.
            new IWLSLinkComponent { AssetKey = (int)key, ComponentTypeCode = "VALVE" }.Add();
            Rule(Open(NS + "IndWasteLiftStationInfoViewerApplet", key), rule);
            Applet insp = Opened();
            // The type choice happens in a separate types applet: OpenRow selects the WETWELL row,
            // then RunAction on the use action applies it to the inspection.
            Rule(insp, "SelectInspectionType");
            Applet types = Opened();
            Rule(types, "OpenRow", Row(types, "gdList", "WETWELL"));
            Rule(types, "RunAction", Row(types, "gdActions", "Use this inspection type"));
            Pick(insp, "EnterDetails", "LEVEL");
            // The applet opened by the LEVEL detail pick is where the value is typed and saved.
            // The first test later finds "6.5" as the only stored detail value.
            Applet entry = Opened();
            entry.SetBoundValue("ServiceInspDetail.Value", "6.5");
            Rule(entry, "SaveDetail");
            Pick(insp, "SearchObservation", "GREASE");
            Pick(insp, "SearchSeverity", "H");
            Rule(insp, "SearchComponentType");
            Applet comps = Opened();
            // The component codes are sorted before comparison, so only the set of rows matters
            // and not the grid's order.
            Assert.Equal(new[] { "FLOAT", "RAIL", "VALVE" }, Grid(comps, "gdList").Rows.Select(r => r.Cells["gcCode"]).OrderBy(c => c).ToArray());
            Rule(comps, "OpenRow", Row(comps, "gdList", "VALVE"));
            Rule(insp, "AddObservation");
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-11-02");
            Rule(insp, "SaveRule");
            // The applet opened by the save is returned. For a service inspection the tests expect
            // the update applet; for a component inspection they inspect its Parent instead.
            return Opened();
        }

        [Fact]
        public void CreatedFromTheViewerWithDetailObservationOnALinkedComponentAndIndex()
        {
            Applet update = CreateInspection();
            Assert.IsType<IWLSUpdateServiceInspApplet>(update);
            Assert.Equal("6.5", Store.Table("IWLSServiceInspectionDetail").Single()["Value"]);
            var obs = Store.Table("IWLSServiceInspectionObservation").Single();
            // The stored observation carries observation key 1, severity key 2 and the component
            // code VALVE chosen from the component list.
            Assert.Equal(new object[] { 1, 2, "VALVE" }, new[] { obs["ObservationKey"], obs["SeverityKey"], obs["ComponentType"] });
            // Exactly one index row is expected, and its value is 4.
            Assert.Equal(4, Grid(update, "GridIndexes").Rows.Single().Cells["gcValue"]);
        }

        [Fact]
        public void ComponentInspectionOpensFromTheViewerAndSaves()
        {
            Applet update = CreateInspection("CreateComponentInspection");
            // With the component rule, the returned applet's Parent is the component creation
            // applet, and its title is checked.
            Assert.IsType<IWLSCreateComponentInspectionApplet>(update.Parent);
            Assert.Equal("Create Industrial Waste Lift Station Component Service Inspection", update.Parent.Title);
            Assert.Equal("LS-100", Store.Table("IWLSServiceInspection").Single()["AssetID"]);
        }

        [Fact]
        public void LookupFindsByAssetAndTypeOpensAndDeletes()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWLSLookupServiceInspApplet");
            // The lower-case partial "ls-1" still finds LS-100, so the asset search here matches a
            // prefix regardless of case.
            lookup.SetControlValue("acAsset", "ls-1");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("acAsset", "");
            lookup.SetControlValue("inspTypeEditBox", "Wet well");
            Rule(lookup, "PerformSearch");
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            Assert.Equal(1, Opened().GetBoundValue("ServiceInsp.InspectionNumber"));
            // The delete uses the inspection number typed into the number box. The inspection
            // table must then be empty.
            lookup.SetControlValue("ebInspNum", "1");
            Rule(lookup, "DeleteRule");
            Assert.Empty(Store.Table("IWLSServiceInspection"));
        }

        [Fact]
        public void UpdateFillsEveryTabAndSavesADateAndAComment()
        {
            Applet update = CreateInspection();
            // The tab swap rules run with the source set to the inspection viewer tab control.
            // Each tab must both succeed and leave a non-null tab control value, and the tab name
            // is passed as the assertion message.
            update.VContext.SourceID = "tpInspViewer";
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
                Assert.True(Rule(update, "SwapRule_" + tab, tab).IsSuccess && update.GetControlValue("tab:" + tab) != null, tab);
            Assert.Equal(new System.DateTime(2026, 11, 2), Grid(update, "gIWLSSchedule").Rows[0].Cells["gcScheduled"]);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-11-03");
            update.SetBoundValue("ServiceInsp.Comments", "Floats cleaned");
            Rule(update, "DefaultUpdateRule");
            // Reopening inspection 1 in a new applet shows that the comment and completed date
            // were stored, with the date read back as a DateTime.
            Applet again = Open(NS + "IWLSUpdateServiceInspApplet", 1);
            Assert.Equal("Floats cleaned", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new System.DateTime(2026, 11, 3), again.GetBoundValue("ServiceInsp.CompletedDate"));
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheRecordChosen()
        {
            Applet types = Open(NS + "IWLSInspectionTypeApplet");
            Rule(types, "OpenRow", Row(types, "gdList", "PUMPRUN"));
            // Each entry is an action label and an expected code separated by ':'. After the
            // action runs, the window it opened must list that code in gdList.
            foreach (string e in "Type information:WETWELL,Type details:DRAWDN,Detail entry page:AMPS,Indexes:PUMPPERF,Observations:SEAL,Components:MOTOR,Observation VIBR:Severe,Severities of SEAL:Dripping".Split(','))
            {
                Rule(types, "RunAction", Row(types, "gdActions", e.Split(':')[0]));
                Assert.True(Row(Opened(), "gdList", e.Split(':')[1]) >= 0, e);
            }
            Applet update = CreateInspection();
            Rule(update, "OpenInstruction");
            Assert.True(Row(Opened(), "gdList", "FLOAT") >= 0);
            // Index 0 opens the first observation and, below, the first detail of the saved
            // inspection.
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "GREASE Grease build-up on the walls") >= 0);
            Rule(update, "OpenDetail", 0);
            Applet pop = Opened();
            Rule(pop, "RunAction", Row(pop, "gdActions", "Enter this detail"));
            Assert.True(Row(Opened(), "gdInfo", "Wet well level") >= 0);
        }
    }
}
