<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHViewer_Associated" %>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteManhole.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteManhole.Ownership" /></p>
  <p><label>Responsibility</label><wx:EditBox id="EBResponsibility" runat="server" Property="IndWasteManhole.Responsibility" /></p>
  <p><label>As Built</label><wx:EditBox id="EBAsBuilt" runat="server" Property="IndWasteManhole.AsBuilt" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteManhole.InstalledDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="EBExpireDate" runat="server" Property="IndWasteManhole.ExpireDate" /></p>
  <p><label>Expired By</label><wx:EditBox id="EBExpiredBy" runat="server" Property="IndWasteManhole.ExpiredBy" /></p>
  <p><label>Site</label><wx:AssetControl id="ACSite" runat="server" Property="IndWasteManhole.Site" /></p>
  <p><label>Complex</label><wx:AssetControl id="ACComplex" runat="server" Property="IndWasteManhole.Complex" /></p>
  <p><label>Usage Area</label><wx:AssetControl id="ACUsageArea" runat="server" Property="IndWasteManhole.UsageArea" /></p>
  <p><label>Street Segment</label><wx:AssetControl id="ACStreetSegment" runat="server" Property="IndWasteManhole.StreetSegment" /></p>
  <p><label>Intersection</label><wx:AssetControl id="ACIntersection" runat="server" Property="IndWasteManhole.Intersection" /></p>
  <p><label>Service Line</label><wx:AssetControl id="ACServiceLine" runat="server" Property="IndWasteManhole.ServiceLine" /></p>
  <wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn id="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
</wx:GroupBox>
