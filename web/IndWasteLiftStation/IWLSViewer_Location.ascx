<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWLSViewer_Location" %>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteLiftStation.Address" Columns="50" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteLiftStation.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteLiftStation.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteLiftStation.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteLiftStation.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteLiftStation.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteLiftStation.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteLiftStation.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteLiftStation.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteLiftStation.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
