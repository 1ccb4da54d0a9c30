/*
 * Tests creating, finding and editing miscellaneous assets. Create sets ID and Area and runs
 * OnNextFromCreateAsset. Only when the host moved on to the add page does it set the weight and
 * run FinishRule; otherwise it answers the create applet itself so a refused ID can be examined.
 * The tests check the status applet and info viewer that follow, the duplicate-ID message, lookup
 * by area and ID, the viewer's tabs and saving name plate fields.
 */
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.Core.Data;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Xunit;

namespace IndWaste.Tests
{
    public class MiscellaneousAssetTests : Site
    {
        /// <summary>
        /// Serves both as the table name and as the prefix of bound names such as
        /// IndWasteMiscellaneous.ID.
        /// </summary>
        const string Asset = "IndWasteMiscellaneous";

        /// <summary>Creates a miscellaneous asset through the create and add pages and answers the applet that opened.</summary>
        Applet Create(string id, string area, Applet create = null)
        {
            // A caller may pass a create applet it already opened, as the first test does after
            // checking the unit list.
            create = create ?? Open(NS + "IndWasteMiscellaneousApplet");
            create.SetBoundValue(Asset + ".ID", id);
            create.SetBoundValue(Asset + ".Area", area);
            Rule(create, "OnNextFromCreateAsset");
            // A null NextUrl means the page did not advance, as with a repeated ID, and the create
            // applet is answered so its validation messages can be read.
            if (AppletHost.NextUrl == null) return create;
            Assert.Contains("/IndWasteMiscellaneous/IndWasteMiscellaneousAdd.aspx", AppletHost.NextUrl);
            create.SetBoundValue(Asset + ".Weight", "120");
            create.SetBoundValue(Asset + ".WeightUOM", "KG");
            Rule(create, "FinishRule");
            // FinishRule leads to the status applet, which Opened answers.
            return Opened();
        }

        [Fact]
        public void CreateLeadsThroughTheStatusToTheInfoViewerAndRefusesARepeatedId()
        {
            Applet create = Open(NS + "IndWasteMiscellaneousApplet");
            Assert.Equal(2, create.ControlItems["ddbWeightUOM"].Count);
            Applet status = Create("MS-100", "North", create);
            Assert.IsType<AssetManagementStatusApplet>(status);
            Rule(status, "OpenInfoViewer");
            Applet viewer = Opened();
            Assert.IsType<IndWasteMiscellaneousInfoViewerApplet>(viewer);
            Assert.Equal("KG", viewer.GetBoundValue(Asset + ".WeightUOM"));

            // ms-100 differs from MS-100 only in case and is still refused, so IDs are compared
            // without regard to case.
            Applet again = Create("ms-100", "South");
            Assert.Equal("An asset with this ID already exists.", again.ValidationMessages["EBUnitID"]);
            // Running FinishRule anyway shows the same text as a message box and stores nothing,
            // leaving one row.
            Rule(again, "FinishRule");
            Assert.Contains("An asset with this ID already exists.", again.MessageBoxes);
            Assert.Single(Store.Table(Asset));
        }

        [Fact]
        public void LookupFindsByIdAndByAreaAndOpensTheAssetFromItsGridKey()
        {
            Create("MS-100", "North");
            Create("MS-200", "South");
            Applet lookup = Open(NS + "LookupIndWasteMiscellaneous");
            Assert.EndsWith("/AppletHost.aspx?aid=" + lookup.InstanceId, AppletHost.NextUrl);
            // The partial, lower-case nor matches North but not South.
            lookup.SetBoundValue(Asset + ".Area", "nor");
            Rule(lookup, "PerformSearch");
            Assert.Equal("MS-100", Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows).Cells["gcID"]);
            lookup.SetBoundValue(Asset + ".Area", "");
            lookup.SetBoundValue(Asset + ".ID", "ms-2");
            Rule(lookup, "PerformSearch");
            GridRow row = Assert.Single(((GridState)lookup.GetControlValue("gdSearch")).Rows);
            // OpenAsset is handed the row key as a string.
            Rule(lookup, "OpenAsset", row.Key.ToString());
            Assert.Equal("MS-200", Opened().GetBoundValue(Asset + ".ID"));
        }

        [Fact]
        public void InfoViewerFillsEveryTabSavesTheNamePlateAndRefusesAnotherAssetsId()
        {
            Create("MS-100", "North");
            Create("MS-200", "South");
            // Key 2 is MS-200, the second asset created.
            Applet viewer = Open(NS + "IndWasteMiscellaneousInfoViewerApplet", 2);
            Assert.Contains("/IndWasteMiscellaneous/IndWasteMiscellaneousInfoViewer.aspx", AppletHost.NextUrl);
            viewer.VContext.SourceID = "TPViewer";
            foreach (string tab in new[] { "Location", "Structural", "Associated", "NamePlate", "Attach", "Comments" })
            {
                // Each swap rule takes the tab name prefixed with tab and must load a control path
                // under ~/IndWasteMiscellaneous/IWMSViewer_.
                Assert.True(Rule(viewer, "Rule_swp" + tab, "tab" + tab).IsSuccess);
                Assert.StartsWith("~/IndWasteMiscellaneous/IWMSViewer_", (string)viewer.GetControlValue("tab:tab" + tab));
            }
            Assert.Equal("Lock out and tag out the unit before opening it.", ((GridState)viewer.GetControlValue("gdSafetyMessage")).Rows[0].Cells["gcMessage"]);
            Assert.Equal(2, viewer.ControlItems["ddbWeightUOM"].Count);

            viewer.SetBoundValue(Asset + ".Horsepower", "7.5");
            viewer.SetBoundValue(Asset + ".Phase", "3");
            Assert.True(Rule(viewer, "DefaultUpdateRule").IsSuccess);
            Applet reopened = Open(NS + "IndWasteMiscellaneousInfoViewerApplet", 2);
            // Horsepower is set as text but read back as the number 7.5, while Phase stays the
            // text 3.
            Assert.Equal(7.5, reopened.GetBoundValue(Asset + ".Horsepower"));
            Assert.Equal("3", reopened.GetBoundValue(Asset + ".Phase"));

            // Giving MS-200 the ID of MS-100 is refused on update, and the second stored row keeps
            // MS-200.
            viewer.SetBoundValue(Asset + ".ID", "MS-100");
            Rule(viewer, "DefaultUpdateRule");
            Assert.Equal("An asset with this ID already exists.", viewer.ValidationMessages["EBUnitID"]);
            Assert.Equal("MS-200", Store.Table(Asset)[1]["ID"]);
        }
    }
}
