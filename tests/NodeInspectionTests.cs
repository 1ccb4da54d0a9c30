/*
 * Runs the node inspection flow from ND-100's info viewer and checks what it stores and shows.
 * CreateInspection goes through type ROUTINE, detail H2S with value 12, observation DEBRIS,
 * severity B and component CHAN, then schedules and saves. It answers the update applet that
 * follows. Here Pick is called with an applet, a rule and a row's text, with no grid name, and
 * some calls use its answer as an applet. The tests cover stored rows, lookup search, open and
 * delete, update tabs, saved fields, a second observation and the reference windows.
 */
using System.Linq;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class NodeInspectionTests : Site
    {
        // Creates ND-100 and, from its info viewer, a routine inspection with a detail and an observation.
        Applet CreateInspection()
        {
            Applet create = Open(NS + "IndWasteNodeApplet");
            create.SetBoundValue("IndWasteNode.ID", "ND-100");
            // Only the ID is set and FinishRule runs at once; the first stored AssetKey then opens
            // ND-100's viewer, as it is the only node.
            Rule(create, "FinishRule");
            Rule(Open(NS + "IndWasteNodeInfoViewerApplet", Store.Table("IndWasteNode")[0]["AssetKey"]), "CreateServiceInspection");
            Applet insp = Opened();
            Assert.Equal("ND-100", insp.GetBoundValue("ServiceInsp.AssetID"));

            Applet types = Pick(insp, "SelectInspectionType", "ROUTINE");
            Rule(types, "RunAction", Row(types, "gdActions", "Use this inspection type"));
            // Using the type fills the inspection's type description with the ROUTINE text.
            Assert.Equal("Routine node inspection", insp.GetBoundValue("ServiceInsp.InspectionTypeDescription"));

            Pick(insp, "EnterDetails", "H2S");
            // The entry applet for H2S is taken from Opened after Pick, and its value 12 is saved
            // next.
            Applet entry = Opened();
            entry.SetBoundValue("ServiceInspDetail.Value", "12");
            Rule(entry, "SaveDetail");

            Pick(insp, "SearchObservation", "DEBRIS");
            // The severity window Pick answers lists two rows, and B is chosen from them.
            Assert.Equal(2, Grid(Pick(insp, "SearchSeverity", "B"), "gdList").Rows.Count);
            Pick(insp, "SearchComponentType", "CHAN");
            Rule(insp, "AddObservation");
            insp.SetBoundValue("ServiceInsp.ScheduledDate", "2026-11-02");
            Rule(insp, "SaveRule");
            return Opened();
        }

        [Fact]
        public void InspectionIsSavedWithItsTypeDetailObservationAndIndexThenOpens()
        {
            Applet update = CreateInspection();
            Assert.Equal("IWNDUpdateServiceInspApplet", update.GetType().Name);
            Assert.Equal("12", Store.Table("IWNDServiceInspectionDetail").Single()["Value"]);
            var obs = Store.Table("IWNDServiceInspectionObservation").Single();
            // DEBRIS and B are stored as keys 1 and 2, while CHAN stays the component text.
            Assert.Equal(new object[] { 1, 2, "CHAN" }, new[] { obs["ObservationKey"], obs["SeverityKey"], obs["ComponentType"] });
            // The first index row's value here is the number 4.
            Assert.Equal(4, Grid(update, "GridIndexes").Rows[0].Cells["gcValue"]);
        }

        [Fact]
        public void LookupFindsByAssetAndTypeOpensAndDeletes()
        {
            CreateInspection();
            Applet lookup = Open(NS + "IWNDLookupServiceInspApplet");
            // Each query is asset:type:expected count split on colons, so an empty part clears
            // that box. nd-1 alone finds one, Flow alone none and Routine alone one, and that last
            // result stays in the grid for OpenInspection.
            foreach (string[] q in new[] { "nd-1::1", ":Flow:0", ":Routine:1" }.Select(x => x.Split(':')))
            {
                lookup.SetControlValue("acAsset", q[0]);
                lookup.SetControlValue("inspTypeEditBox", q[1]);
                Rule(lookup, "PerformSearch");
                Assert.Equal(int.Parse(q[2]), Grid(lookup, "gLookupInsp").Rows.Count);
            }
            Rule(lookup, "OpenInspection", Grid(lookup, "gLookupInsp").Rows[0].Key);
            Assert.Equal(1, Opened().GetBoundValue("ServiceInsp.InspectionNumber"));
            // With ebInspNum set to 1, DeleteRule leaves the inspection table empty.
            lookup.SetControlValue("ebInspNum", "1");
            Rule(lookup, "DeleteRule");
            Assert.Empty(Store.Table("IWNDServiceInspection"));
        }

        [Fact]
        public void UpdateFillsEveryTabSavesChangesAndAddsObservations()
        {
            Applet update = CreateInspection();
            update.VContext.SourceID = "tpInspViewer";
            foreach (string tab in new[] { "Information", "Schedules", "Attachments", "Comments", "Safety", "Usage" })
                Assert.EndsWith(".ascx", (string)(Rule(update, "SwapRule_" + tab, tab).IsSuccess ? update.GetControlValue("tab:" + tab) : null));
            Assert.Equal(new System.DateTime(2026, 11, 2), Grid(update, "gIWNDSchedule").Rows[0].Cells["gcScheduled"]);
            Assert.Equal(1, Grid(update, "gdSafetyMessage").Rows.Count);
            update.SetBoundValue("ServiceInsp.CompletedDate", "2026-11-04");
            update.SetBoundValue("ServiceInsp.Comments", "Channel cleared");
            Rule(update, "DefaultUpdateRule");
            // Key 1 reopens the only inspection from the store, proving DefaultUpdateRule saved
            // both fields.
            Applet again = Open(NS + "IWNDUpdateServiceInspApplet", 1);
            Assert.Equal("Channel cleared", again.GetBoundValue("ServiceInsp.Comments"));
            Assert.Equal(new System.DateTime(2026, 11, 4), again.GetBoundValue("ServiceInsp.CompletedDate"));

            // AddObservation on the reopened update applet opens an add window; choosing INFIL
            // there and adding gives the update grid a second row beside DEBRIS.
            Rule(again, "AddObservation");
            Applet add = Opened();
            Pick(add, "SearchObservation", "INFIL");
            Rule(add, "AddObservation");
            Assert.Equal(2, Grid(again, "gdObservations").Rows.Count);
        }

        [Fact]
        public void ReferenceWindowsOpenOnTheRecordChosen()
        {
            Applet types = Open(NS + "IWNDInspectionTypeApplet");
            Rule(types, "OpenRow", Row(types, "gdList", "ROUTINE"));
            // Each entry is an action name and the row its window must list, split on the colon;
            // each window is closed before the next action.
            foreach (string[] e in new[] { "Type information:FLOW", "Type details:INVERT", "Detail entry page:H2S", "Indexes:STRUCT",
                "Observations:INFIL", "Components:BENCH", "Observation DEBRIS:Blocking", "Severities of INFIL:Running" }.Select(x => x.Split(':')))
            {
                Rule(types, "RunAction", Row(types, "gdActions", e[0]));
                Applet window = Opened();
                Assert.True(Row(window, "gdList", e[1]) >= 0, e[0]);
                Rule(window, "Close");
            }
            Assert.True(Row(Open(NS + "IWNDOpenInstructionApplet", 2), "gdList", "SURCH") >= 0);

            Applet update = CreateInspection();
            // Index 0 addresses the first observation and the first detail of the inspection just
            // created.
            Rule(update, "OpenObservation", 0);
            Assert.True(Row(Opened(), "gdInfo", "DEBRIS Debris in the channel") >= 0);
            Rule(update, "OpenDetail", 0);
            Applet pop = Opened();
            Rule(pop, "RunAction", Row(pop, "gdActions", "Enter this detail"));
            Assert.True(Row(Opened(), "gdInfo", "Hydrogen sulphide reading") >= 0);
        }
    }
}
