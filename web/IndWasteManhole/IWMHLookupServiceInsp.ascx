<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHLookupServiceInsp" %>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Find Manhole Service Inspections">
  <p><label>Inspection Number</label><wx:EditBox id="ebInspNum" runat="server" DataType="Int32" /></p>
  <p><label>Asset ID</label><wx:AssetControl id="acAsset" runat="server" /></p>
  <p><label>Inspection Type</label><wx:EditBox id="inspTypeEditBox" runat="server" /></p>
  <p><label>Scheduled</label><wx:SearchRange id="srSchedDate" runat="server" /></p>
  <p><label>Completed</label><wx:SearchRange id="srCompDate" runat="server" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
  <wx:Button id="btnDelete" runat="server" Text="Delete Inspection Number" Rule="DeleteRule" />
</wx:NavigationBar>
<wx:SearchGridLayout id="SearchGridLayout1" runat="server" />
<wx:Grid id="gLookupInsp" runat="server" Rule="OpenInspection">
  <wx:GridColumn id="gcInspectionNumber" runat="server" Header="Number" />
  <wx:GridColumn id="gcAssetID" runat="server" Header="Asset ID" />
  <wx:GridColumn id="gcInspectionTypeDescription" runat="server" Header="Inspection Type" />
  <wx:GridColumn id="gcScheduledDate" runat="server" Header="Scheduled" />
  <wx:GridColumn id="gcCompletedDate" runat="server" Header="Completed" />
</wx:Grid>
