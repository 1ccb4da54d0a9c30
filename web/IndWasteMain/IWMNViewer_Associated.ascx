<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMNViewer_Associated" %>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteMain.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteMain.Ownership" /></p>
  <p><label>Responsibility</label><wx:EditBox id="EBResponsibility" runat="server" Property="IndWasteMain.Responsibility" /></p>
  <p><label>As Built</label><wx:EditBox id="EBAsBuilt" runat="server" Property="IndWasteMain.AsBuilt" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteMain.InstalledDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="EBExpireDate" runat="server" Property="IndWasteMain.ExpireDate" /></p>
  <p><label>Expired By</label><wx:EditBox id="EBExpiredBy" runat="server" Property="IndWasteMain.ExpiredBy" /></p>
  <p><label>Site</label><wx:AssetControl id="ACSite" runat="server" Property="IndWasteMain.Site" /></p>
  <p><label>Complex</label><wx:AssetControl id="ACComplex" runat="server" Property="IndWasteMain.Complex" /></p>
  <p><label>Usage Area</label><wx:AssetControl id="ACUsageArea" runat="server" Property="IndWasteMain.UsageArea" /></p>
  <p><label>Street Segment</label><wx:AssetControl id="ACStreetSegment" runat="server" Property="IndWasteMain.StreetSegment" /></p>
  <p><label>Service Line</label><wx:AssetControl id="ACServiceLine" runat="server" Property="IndWasteMain.ServiceLine" /></p>
  <wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn id="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
</wx:GroupBox>
