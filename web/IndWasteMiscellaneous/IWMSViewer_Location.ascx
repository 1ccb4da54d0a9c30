<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMSViewer_Location" %>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteMiscellaneous.Address" Columns="50" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteMiscellaneous.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteMiscellaneous.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteMiscellaneous.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteMiscellaneous.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteMiscellaneous.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteMiscellaneous.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteMiscellaneous.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteMiscellaneous.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteMiscellaneous.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
