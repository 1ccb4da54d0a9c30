/*
 * Tests service inspections on an industrial waste main. The constructor saves one backflow
 * preventer BF-1 and a main whose upstream unit is BF-1. CreateInspection opens the main's info
 * viewer, starts a service or condition inspection, records a detail and an observation with a
 * position, and saves. The tests then check the stored observation and index, the lookup, the
 * update applet's tabs and a later observation, and the reference windows for types, observations
 * and details.
 */
using System;
using System.Linq;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class MainInspectionTests : Site
    {
        /// <summary>
        /// Asset key of the main saved by the constructor, used to open its info viewer.
        /// </summary>
        int main;

        /// <summary>A main (ID BF-1) between two backflow preventers.</summary>
        public MainInspectionTests()
        {
            var up = new IndWasteBackflowPreventer { ID = "BF-1", AssetType = 79 };
            up.AddAsset();
            // Only the upstream unit is set on the main. The inspection still shows "BF-1" as its
            // asset ID, as CreateInspection asserts.
            var m = new IndWasteMain { AssetType = 81, UnitIDAssetType = 79, UnitIDAssetKey = up.AssetKey };
            m.AddAsset();
            main = m.AssetKey;
        }


        /// <summary>From the main's info viewer: a condition inspection, a detail and a positioned observation, saved.</summary>
        Applet CreateInspection(string button = "CreateServiceInspection")
        {
            Rule(Open(NS + "IndWasteMainInfoViewerApplet", main), button);
            Applet insp = Opened();
            Assert.Equal("BF-1", insp.GetBoundValue("ServiceInsp.AssetID"));
            // Only the service inspection asks for a type. Both paths must end on the same
            // condition type description.
            if (button == "CreateServiceInspection")
            {
                // The types applet here is the one returned by the pick rather than read from
                // Opened.
                Applet types = Pick(insp, "SelectInspectionType", "COND");
                Rule(types, "RunAction", Row(types, "gdActions", "Use this inspection type"));
            }
            Assert.Equal("Condition inspection (CCTV)", insp.GetBoundValue("ServiceInsp.InspectionTypeDescription"));
            Pick(insp, "EnterDetails", "DIST");
            Applet entry = Opened();
            entry.SetBoundValue("ServiceInspDetail.Value", "240");
            Rule(entry, "SaveDetail");
            Pick(insp, "SearchObservation", "ROOTS");
            Pick(insp, "SearchSeverity", "B");
            Pick(insp, "SearchComponentType", "JOINT");
            Pick(insp, "SearchPosition", "CROWN");
            Rule(insp, "AddObservation");
            // The position shows in the observation grid before the inspection is saved.
            Assert.Equal("CROWN", Grid(insp, "gdObservations").Rows[0].Cells["gcPosition"]);
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-11-02");
            Rule(insp, "SaveRule");
            return Opened();
        }

        [Fact]
        public void CreateSavesTypeDetailPositionedObservationAndIndex()
        {
            Applet update = CreateInspection();
            Assert.IsType<IWMNUpdateServiceInspApplet>(update);
            var obs = Store.Table("IWMNServiceInspectionObservation").Single();
            // The stored observation holds observation key 2, severity key 4 and the JOINT and
            // CROWN codes.
            Assert.Equal(new object[] { 2, 4, "JOINT", "CROWN" }, new[] { "ObservationKey", "SeverityKey", "ComponentType", "Position" }.Select(c => obs[c]));
            Assert.Equal(main, Store.Table("IWMNServiceInspection").Single()["AssetKey"]);
            Assert.Equal(5, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void ConditionInspectionComesWithTheConditionType()
        {
            // The condition inspection button comes with inspection type key 1 already set.
            Assert.Equal(1, CreateInspection("CreateConditionInspection").GetBoundValue("ServiceInsp.InspectionTypeKey"));
        }

        [Fact]
        public void LookupFindsByAssetAndTypeAndOpens()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWMNLookupServiceInspApplet");
            // The lower-case "bf-1" finds the inspection through the main's upstream unit ID.
            lookup.SetControlValue("acAsset", "bf-1");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            lookup.SetControlValue("acAsset", "");
            lookup.SetControlValue("inspTypeEditBox", "Condition");
            Rule(lookup, "PerformSearch");
            Assert.Single(Grid(lookup, "gLookupInsp").Rows);
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            Assert.Equal("BF-1", Opened().GetBoundValue("ServiceInsp.AssetID"));
        }

        [Fact]
        public void UpdateFillsTabsSavesAndAddsAPositionedObservation()
        {
            Applet update = CreateInspection();
            update.VContext.SourceID = "tpInspViewer";
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
                Assert.EndsWith(".ascx", (string)(Rule(update, "SwapRule_" + tab, tab).IsSuccess ? update.GetControlValue("tab:" + tab) : null));
            Assert.Equal(new DateTime(2026, 11, 2), Grid(update, "gIWMNSchedule").Rows[0].Cells["gcScheduled"]);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-11-04");
            update.SetBoundValue("ServiceInsp.Comments", "Roots cut at joint 12");
            Rule(update, "DefaultUpdateRule");
            Applet again = Open(NS + "IWMNUpdateServiceInspApplet", 1);
            Assert.Equal("Roots cut at joint 12", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new DateTime(2026, 11, 4), again.GetBoundValue("ServiceInsp.CompletedDate"));
            // Adding an observation from the update applet opens a separate add applet. Its save
            // appends a second row to the update applet's grid.
            Rule(again, "AddObservation");
            Applet add = Opened();
            Pick(add, "SearchObservation", "CRACK");
            Pick(add, "SearchPosition", "INVERT");
            Rule(add, "AddObservation");
            Assert.Equal("INVERT", Grid(again, "gdObservations").Rows[1].Cells["gcPosition"]);
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheRecordChosen()
        {
            Applet types = Open(NS + "IWMNInspectionTypeApplet");
            // The first type row is opened by index rather than by code.
            Rule(types, "OpenRow", 0);
            string[] actions = { "Type information", "Type details", "Detail entry page", "Indexes", "Observations", "Components", "Observation CRACK", "Severities of ROOTS" };
            string[] shown = { "FLOW", "CAM", "DIST", "STRUCT", "ROOTS", "JOINT", "Multiple", "Mass of roots" };
            // The two arrays are paired by index: action i must open a window whose gdList shows
            // shown[i].
            for (int i = 0; i < actions.Length; i++)
            {
                Rule(types, "RunAction", Row(types, "gdActions", actions[i]));
                Assert.True(Row(Opened(), "gdList", shown[i]) >= 0, actions[i]);
            }
            // The instruction window is opened directly with key 2, not through an inspection.
            Assert.True(Row(Open(NS + "IWMNOpenInstructionApplet", 2), "gdInfo", "Flow inspection") >= 0);
            Applet update = CreateInspection();
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "CROWN") >= 0);
            Rule(update, "OpenDetail", 0);
            Assert.True(Row(Opened(), "gdInfo", "240") >= 0);
        }
    }
}
