<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWBFViewer_Location" %>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteBackflowPreventer.Address" Columns="50" /></p>
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteBackflowPreventer.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteBackflowPreventer.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteBackflowPreventer.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteBackflowPreventer.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteBackflowPreventer.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteBackflowPreventer.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteBackflowPreventer.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteBackflowPreventer.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteBackflowPreventer.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
