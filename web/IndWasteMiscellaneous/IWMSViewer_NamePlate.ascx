<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMSViewer_NamePlate" %>
<wx:GroupBox id="GBNamePlate" runat="server" GroupingText="Name Plate">
  <p><label>Horsepower</label><wx:EditBox id="EBHorsepower" runat="server" Property="IndWasteMiscellaneous.Horsepower" Columns="8" /></p>
  <p><label>Voltage</label><wx:EditBox id="EBVoltage" runat="server" Property="IndWasteMiscellaneous.Voltage" Columns="8" /></p>
  <p><label>Amperage</label><wx:EditBox id="EBAmperage" runat="server" Property="IndWasteMiscellaneous.Amperage" Columns="8" /></p>
  <p><label>RPM</label><wx:EditBox id="EBRPM" runat="server" Property="IndWasteMiscellaneous.RPM" Columns="8" /></p>
  <p><label>Phase</label><wx:EditBox id="EBPhase" runat="server" Property="IndWasteMiscellaneous.Phase" Columns="8" /></p>
</wx:GroupBox>
