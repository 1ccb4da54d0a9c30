<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteLiftStationLookup" %>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Find Lift Stations">
  <p><label>Unit ID</label><wx:EditBox id="EBLiftStationID" runat="server" Property="IndWasteLiftStation.ID" /></p>
  <p><label>Description</label><wx:EditBox id="EBDescription" runat="server" Property="IndWasteLiftStation.Description" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteLiftStation.Address" /></p></wx:UserControlContainer>
  <p><label>Lift Station Type</label><wx:EditBox id="EBLiftStationType" runat="server" Property="IndWasteLiftStation.UnitType" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteLiftStation.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteLiftStation.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteLiftStation.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteLiftStation.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNo" runat="server" Property="IndWasteLiftStation.MapNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteLiftStation.ServiceStatus" /></p>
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
  <wx:GridColumn id="gcUnitType" runat="server" Header="Type" />
  <wx:GridColumn id="gcArea" runat="server" Header="Area" />
  <wx:GridColumn id="gcLocation" runat="server" Header="Location" />
  <wx:GridColumn id="gcServiceStatus" runat="server" Header="Service Status" />
  <wx:GridColumn id="gridColumn1" runat="server" Header="" />
  <wx:GridColumn id="gridColumn2" runat="server" Header="" />
</wx:Grid>
