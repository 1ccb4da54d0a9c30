<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHViewer_Location" %>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteManhole.Address" Columns="50" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteManhole.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteManhole.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteManhole.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteManhole.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteManhole.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteManhole.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteManhole.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteManhole.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteManhole.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
