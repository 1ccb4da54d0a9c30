<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteNodeLookup" %>
<wx:GroupBox id="GBIndWasteNodeLookup" runat="server" GroupingText="Find Nodes">
  <p><label>Unit ID</label><wx:EditBox id="EBNodeID" runat="server" Property="IndWasteNode.ID" /></p>
  <p><label>Description</label><wx:EditBox id="ebDescription" runat="server" Property="IndWasteNode.Description" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteNode.Address" /></p></wx:UserControlContainer>
  <p><label>Unit Type</label><wx:EditBox id="EBNodeType" runat="server" Property="IndWasteNode.UnitType" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteNode.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteNode.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteNode.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteNode.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNo" runat="server" Property="IndWasteNode.MapNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteNode.ServiceStatus" /></p>
  <wx:DropDownBox id="ddbStatus" runat="server" Visible="false" />
  <wx:SearchRange id="SearchRange1" runat="server" Visible="false" /><wx:Label id="Label1" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
</wx:NavigationBar>
<wx:SearchGridLayout id="SearchGridLayout1" runat="server" />
<wx:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
<wx:Grid id="gdSearch" runat="server" Rule="OpenAsset">
  <wx:GridColumn id="gcID" runat="server" Header="Unit ID" />
  <wx:GridColumn id="gcDescription" runat="server" Header="Description" />
  <wx:GridColumn id="gcUnitType" runat="server" Header="Unit Type" />
  <wx:GridColumn id="gcArea" runat="server" Header="Area" />
  <wx:GridColumn id="gcLocation" runat="server" Header="Location" />
  <wx:GridColumn id="gcServiceStatus" runat="server" Header="Service Status" />
</wx:Grid>
<wx:Grid id="Grid1" runat="server" Visible="false"><wx:GridColumn id="gridColumn2" runat="server" /></wx:Grid>
