<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteMiscellaneousLookup" %>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Find Miscellaneous">
  <p><label>Unit ID</label><wx:EditBox id="EBMiscID" runat="server" Property="IndWasteMiscellaneous.ID" /></p>
  <p><label>Description</label><wx:EditBox id="ebDescription" runat="server" Property="IndWasteMiscellaneous.Description" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteMiscellaneous.Address" /></p></wx:UserControlContainer>
  <p><label>Misc Type</label><wx:EditBox id="EBMiscType" runat="server" Property="IndWasteMiscellaneous.UnitType" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteMiscellaneous.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteMiscellaneous.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteMiscellaneous.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteMiscellaneous.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNo" runat="server" Property="IndWasteMiscellaneous.MapNumber" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteMiscellaneous.Ownership" /></p>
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
</wx:Grid>
