/*
 * Drives the service line applets end to end through the Site base class. Each test opens applets
 * by moniker, sets bound values and calls rules by name, then checks the page left in
 * AppletHost.NextUrl, control values and rows in Store. Create walks the two-step create wizard
 * and returns the applet its finish rule sends the host to; the other tests reuse it to seed
 * lines. AddMain writes a unit and a main directly through the asset classes, so a line can be
 * linked to that main by its ID.
 */
using System.Collections.Generic;
using System.Linq;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class ServiceLineAssetTests : Site
    {
        /// <summary>
        /// Serves both as the prefix of bound paths such as "IndWasteServiceLine.ID" and as the
        /// Store table name read at the end of the tests.
        /// </summary>
        const string Asset = "IndWasteServiceLine";

        /// <summary>Creates a service line on the main with ID main (if any) and answers the status applet.</summary>
        Applet Create(string id, string location, string main = null)
        {
            Applet create = Open(NS + "IndWasteServiceLineApplet");
            Assert.EndsWith("/IndWasteServiceLine/CreateIndWasteServiceLineAsset.aspx?aid=" + create.InstanceId, AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".ID", id);
            create.SetBoundValue(Asset + ".Location", location);
            // This step checks the ID before moving on to the add page, and the main link and tap
            // distance can only be set after it.
            Rule(create, "OnNextFromCreateAsset");
            Assert.Contains("IndWasteServiceLineAdd.aspx", AppletHost.NextUrl);
            // The main is given by ID text, not by key; a null main leaves the line unlinked, as
            // SL-200 is in the viewer test, where its MainLine.ID reads null.
            if (main != null) create.SetBoundValue(Asset + ".MainLine.ID", main);
            // Set as the text "12.5" but read back through the collection as the double 12.5.
            create.SetBoundValue(Asset + ".TapDistance", "12.5");
            Rule(create, "FinishRule");
            // Opened takes the instance id after the last '=' in NextUrl and loads that applet,
            // which is the status applet in the first test.
            return Opened();
        }

        /// <summary>A main (asset type 81) to tap service lines from; answers its key.</summary>
        /// <summary>Adds a main whose upstream unit (a backflow preventer) has the given ID: a main takes its unit's ID.</summary>
        static int AddMain(string id)
        {
            // The unit is added first so that it has an AssetKey the main can point at.
            IndWasteBackflowPreventer unit = new IndWasteBackflowPreventer { ID = id };
            unit.AddAsset();
            IndWasteMain main = new IndWasteMain();
            main.UnitIDType.AssetType = 79;
            // The main refers to its unit by a type and key pair, not by object.
            main.UnitIDAsset.AssetKey = unit.AssetKey;
            main.AddAsset();
            // The returned key filters IndWasteServiceLineCollection and is compared with each
            // line's MainLine.AssetKey.
            return main.AssetKey;
        }

        [Fact]
        public void CreateLeadsToTheInfoViewerAndARepeatedIdIsRefused()
        {
            Applet status = Create("SL-100", "Dock Rd");
            Assert.IsType<AssetManagementStatusApplet>(status);
            Assert.Equal("The asset was added.", status.GetControlValue("EBMessage"));
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteServiceLineInfoViewerApplet>(viewer);
            Assert.Equal("Dock Rd", viewer.GetBoundValue(Asset + ".Location"));
            Assert.Equal(85, viewer.GetBoundValue(Asset + ".AssetType"));

            // "sl-100" differs from the saved ID only in case, so the duplicate check has to
            // ignore case to refuse it.
            Applet again = Open(NS + "IndWasteServiceLineApplet");
            again.SetBoundValue(Asset + ".ID", "sl-100");
            Rule(again, "OnNextFromCreateAsset");
            Assert.Equal("An asset with this ID already exists.", again.ValidationMessages["EBUnitID"]);
            // Rule clears NextUrl before each call, so null here shows that the refused step
            // navigated nowhere.
            Assert.Null(AppletHost.NextUrl);
            // The finish step refuses the same ID again, this time through a message box rather
            // than a field message.
            Rule(again, "FinishRule");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            // A single row proves that neither refused attempt wrote a line.
            Assert.Single(Store.Table(Asset));
        }

        [Fact]
        public void LookupFindsByIdAndByLocationAndOpensTheAsset()
        {
            Create("SL-100", "Dock Rd");
            Create("SL-200", "Mill St");
            Applet lookup = Open(NS + "LookupIndWasteServiceLine");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            // A lowercase fragment finds "Mill St", so location search matches part of the text
            // and ignores case.
            lookup.SetBoundValue(Asset + ".Location", "mill");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Assert.Equal("SL-200", row.Cells["gcID"]);
            // The location is cleared so the earlier filter does not carry into the search by ID.
            lookup.SetBoundValue(Asset + ".Location", "");
            lookup.SetBoundValue(Asset + ".ID", "SL-100");
            Rule(lookup, "PerformSearch");
            row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            Rule(lookup, "OpenAsset", row.Key.ToString());
            Assert.Equal("SL-100", Opened().GetBoundValue(Asset + ".ID"));
        }

        [Fact]
        public void InfoViewerFillsItsTabsSavesAnEditAndTheLineIsListedOnItsMain()
        {
            int main = AddMain("MN-1");
            Create("SL-100", "Dock Rd", "MN-1");
            Create("SL-200", "Mill St");
            // Row 0 is taken to be SL-100, the first line created; the MainLine.ID check below
            // depends on that.
            int key = (int)Store.Table(Asset)[0]["AssetKey"];
            Applet viewer = Open(NS + "IndWasteServiceLineInfoViewerApplet", key);
            Assert.Contains("IndWasteServiceLineInfoViewer.aspx", AppletHost.NextUrl);
            Assert.Equal("MN-1", viewer.GetBoundValue(Asset + ".MainLine.ID"));
            // The swap rules below run as if raised from the TPViewer tab panel.
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "Attach", "Comments" })
            {
                // The rule name and tab id come from each entry; for example, "Location" gives
                // Rule_swpLocation and tabLocation, after which the tab holds a user control path.
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                Assert.EndsWith(".ascx", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Locate the tap on the main before excavating.", ((GridState)viewer.GetControlValue("gdSafetyMessage")).Rows[0].Cells["gcMessage"]);
            Assert.Contains(viewer.ControlItems["ddbDiamUOM"], i => i.Value == "IN");

            // The other line's ID must be refused on update with the same message as on create.
            viewer.SetBoundValue(Asset + ".ID", "SL-200");
            Rule(viewer, "DefaultUpdateRule");
            Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
            // Restoring the line's own ID lets the update pass, so a line never clashes with
            // itself.
            viewer.SetBoundValue(Asset + ".ID", "SL-100");
            viewer.SetBoundValue(Asset + ".TapFrom", "Upstream");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            // Reopening from the store shows that TapFrom was saved, not just held in the applet.
            Assert.Equal("Upstream", Open(NS + "IndWasteServiceLineInfoViewerApplet", key).GetBoundValue(Asset + ".TapFrom"));

            // Filtering by the main's key returns only SL-100, because SL-200 was created without
            // a main.
            IIndWasteServiceLineCollection lines = new IndWasteServiceLineCollection { MainLine = main };
            Assert.True(lines.Load().IsSuccess);
            IIndWasteServiceLine line = Assert.Single(lines.Cast<IIndWasteServiceLine>());
            Assert.Equal("SL-100", line.ID);
            Assert.Equal(main, line.MainLine.AssetKey);
            Assert.Equal(12.5, line.TapDistance);
            Assert.Equal("Upstream", line.TapFrom);

            // The viewer moves from SL-100 to SL-200, and the empty main link shows that its bound
            // values were replaced.
            Assert.True(Rule(viewer, "InfoNextButtonClicked", 0, false).IsSuccess);
            Assert.Equal("SL-200", viewer.GetBoundValue(Asset + ".ID"));
            Assert.Null(viewer.GetBoundValue(Asset + ".MainLine.ID"));
        }
    }
}
