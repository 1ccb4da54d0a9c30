<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWNDViewer_Structural" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><wx:Label id="lbNode" runat="server" Text="Node" CssClass="label" /></p>
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteNode.UnitType" /></p>
  <p><label>From Endpoint</label><wx:EditBox id="EBFromEndpoint" runat="server" Property="IndWasteNode.FromEndpoint" /></p>
  <p><label>Distance</label><wx:EditBox id="EBDistanceFromEndpoint" runat="server" Property="IndWasteNode.DistanceFromEndpoint" Columns="6" />
     <wx:DropDownBox id="ddbDistUOM" runat="server" Property="IndWasteNode.DistUOM" /></p>
  <p><label>Manufacturer</label><wx:EditBox id="ebManufacturer" runat="server" Property="IndWasteNode.Manufacturer" /></p>
  <p><label>Model Number</label><wx:EditBox id="EBModelNumber" runat="server" Property="IndWasteNode.ModelNumber" /></p>
  <p><label>Serial Number</label><wx:EditBox id="EBSerialNumber" runat="server" Property="IndWasteNode.SerialNumber" /></p>
</wx:GroupBox>
