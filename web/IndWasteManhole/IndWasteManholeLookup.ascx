<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteManholeLookup" %>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Find Manholes">
  <p><label>Unit ID</label><wx:EditBox id="EBManholeID" runat="server" Property="IndWasteManhole.ID" /></p>
  <p><label>Description</label><wx:EditBox id="ebDescription" runat="server" Property="IndWasteManhole.Description" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteManhole.Address" /></p></wx:UserControlContainer>
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteManhole.UnitType" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteManhole.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteManhole.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteManhole.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteManhole.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteManhole.MapNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteManhole.ServiceStatus" /></p>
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
<%-- Grid columns the code-behind still declares; the search grid above names its columns by field (gc + column), so these stay hidden. --%>
<asp:PlaceHolder id="phDeclaredColumns" runat="server" Visible="false">
  <wx:GridColumn id="gridColumn1" runat="server" /><wx:GridColumn id="gridColumn2" runat="server" />
  <wx:GridColumn id="gridColumn7" runat="server" /><wx:GridColumn id="gridColumn8" runat="server" /><wx:GridColumn id="gridColumn9" runat="server" />
</asp:PlaceHolder>
