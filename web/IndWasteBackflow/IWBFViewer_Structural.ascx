<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Backflow Type</label><wx:EditBox id="EBBackflowType" runat="server" Property="IndWasteBackflowPreventer.BackflowType" /></p>
  <p><label>Size</label><wx:EditBox id="EBSize" runat="server" Property="IndWasteBackflowPreventer.Size" Columns="6" />
     <wx:DropDownBox id="ddbSizeUOM" runat="server" Property="IndWasteBackflowPreventer.SizeUOM" /></p>
  <p><label>Manufacturer</label><wx:EditBox id="EBManufacturer" runat="server" Property="IndWasteBackflowPreventer.Manufacturer" /></p>
  <p><label>Serial Number</label><wx:EditBox id="EBSerialNumber" runat="server" Property="IndWasteBackflowPreventer.SerialNumber" /></p>
</wx:GroupBox>
