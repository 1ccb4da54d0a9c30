<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteServiceLineLookup" %>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Find Service Lines">
  <p><label>Unit ID</label><wx:EditBox id="EBServiceLineID" runat="server" Property="IndWasteServiceLine.ID" /></p>
  <p><label>Description</label><wx:EditBox id="ebDescription" runat="server" Property="IndWasteServiceLine.Description" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteServiceLine.Address" /></p></wx:UserControlContainer>
  <p><label>Service Line Type</label><wx:EditBox id="EBServiceLineType" runat="server" Property="IndWasteServiceLine.ServiceLineType" /></p>
  <p><label>Pipe Type</label><wx:EditBox id="EBPipeType" runat="server" Property="IndWasteServiceLine.PipeType" /></p>
  <p><label>Service Type</label><wx:EditBox id="EBServiceType" runat="server" Property="IndWasteServiceLine.ServiceType" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteServiceLine.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteServiceLine.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteServiceLine.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteServiceLine.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNo" runat="server" Property="IndWasteServiceLine.MapNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteServiceLine.ServiceStatus" /></p>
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
