<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteBackflowLookup" %>
<wx:GroupBox id="GBIndWasteBackflowLookup" runat="server" GroupingText="Find Backflow Preventers">
  <p><label>Unit ID</label><wx:EditBox id="EBBackflowID" runat="server" Property="IndWasteBackflowPreventer.ID" /></p>
  <p><label>Description</label><wx:EditBox id="ebDescription" runat="server" Property="IndWasteBackflowPreventer.Description" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteBackflowPreventer.Address" /></p></wx:UserControlContainer>
  <p><label>Backflow Type</label><wx:EditBox id="EBBackflowType" runat="server" Property="IndWasteBackflowPreventer.BackflowType" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteBackflowPreventer.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteBackflowPreventer.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteBackflowPreventer.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteBackflowPreventer.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNo" runat="server" Property="IndWasteBackflowPreventer.MapNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteBackflowPreventer.ServiceStatus" /></p>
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
  <wx:GridColumn id="gcArea" runat="server" Header="Area" />
  <wx:GridColumn id="gcLocation" runat="server" Header="Location" />
  <wx:GridColumn id="gcServiceStatus" runat="server" Header="Service Status" />
</wx:Grid>
