<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMNViewer_Location" %>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteMain.Address" Columns="50" /></p>
  <p><label>Address Qualifier</label><wx:EditBox id="EBAddressQualifier" runat="server" Property="IndWasteMain.AddressQualifier" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteMain.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteMain.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteMain.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteMain.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteMain.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteMain.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteMain.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteMain.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteMain.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
