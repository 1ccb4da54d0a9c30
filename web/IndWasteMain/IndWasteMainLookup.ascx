<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteMainLookup" %>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Find Mains">
  <p><label>From Unit ID</label><wx:AssetControl id="ACMainFrom" runat="server" Property="IndWasteMain.ID" /></p>
  <p><label>To Unit ID</label><wx:AssetControl id="ACMainTo" runat="server" Property="IndWasteMain.ID2" /></p>
  <p><label>Parallel Line Number</label><wx:EditBox id="EBParLineNo" runat="server" Property="IndWasteMain.ParallelLineNumber" Columns="4" /></p>
  <p><label>Description</label><wx:EditBox id="ebDescription" runat="server" Property="IndWasteMain.Description" /></p>
  <p><label>Main Type</label><wx:EditBox id="EBMainType" runat="server" Property="IndWasteMain.UnitType" /></p>
  <p><wx:Label id="lblAddress" runat="server" Text="Address" CssClass="label" /></p>
  <wx:UserControlContainer id="UserControlContainer2" runat="server"><p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteMain.Address" /></p></wx:UserControlContainer>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteMain.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteMain.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteMain.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteMain.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNo" runat="server" Property="IndWasteMain.MapNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteMain.ServiceStatus" /></p>
  <wx:EditBox id="EBInletID" runat="server" Visible="false" /><wx:EditBox id="EBInletType" runat="server" Visible="false" />
  <wx:DropDownBox id="ddbStatus" runat="server" Visible="false" />
  <wx:SearchRange id="SearchRange1" runat="server" Visible="false" /><wx:Label id="Label1" runat="server" />
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSearch" runat="server" Text="Search" Rule="PerformSearch" />
</wx:NavigationBar>
<wx:SearchGridLayout id="SearchGridLayout1" runat="server" />
<wx:GridMapCoordinatorControl id="GridMapCoordinatorControl1" runat="server" />
<wx:Grid id="gdSearch" runat="server" Rule="OpenAsset">
  <wx:GridColumn id="gcID" runat="server" Header="From Unit ID" />
  <wx:GridColumn id="gcID2" runat="server" Header="To Unit ID" />
  <wx:GridColumn id="gcParallelLineNumber" runat="server" Header="Line" />
  <wx:GridColumn id="gcDescription" runat="server" Header="Description" />
  <wx:GridColumn id="gcArea" runat="server" Header="Area" />
  <wx:GridColumn id="gcLocation" runat="server" Header="Location" />
  <wx:GridColumn id="gridColumn13" runat="server" Header="" />
</wx:Grid>
