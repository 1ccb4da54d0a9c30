<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWNDViewer_Associated" %>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteNode.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteNode.Ownership" /></p>
  <p><label>Responsibility</label><wx:EditBox id="EBResponsibility" runat="server" Property="IndWasteNode.Responsibility" /></p>
  <p><label>As Built</label><wx:EditBox id="EBAsBuilt" runat="server" Property="IndWasteNode.AsBuilt" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteNode.InstalledDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="EBExpireDate" runat="server" Property="IndWasteNode.ExpireDate" /></p>
  <p><label>Expired By</label><wx:EditBox id="EBExpiredBy" runat="server" Property="IndWasteNode.ExpiredBy" /></p>
  <p><label>Site</label><wx:AssetControl id="ACSite" runat="server" Property="IndWasteNode.Site" /></p>
  <p><label>Complex</label><wx:AssetControl id="ACComplex" runat="server" Property="IndWasteNode.Complex" /></p>
  <p><label>Usage Area</label><wx:AssetControl id="ACUsageArea" runat="server" Property="IndWasteNode.UsageArea" /></p>
  <p><label>Street Segment</label><wx:AssetControl id="ACStreetSegment" runat="server" Property="IndWasteNode.StreetSegment" /></p>
  <p><label>Intersection</label><wx:AssetControl id="ACIntersection" runat="server" Property="IndWasteNode.Intersection" /></p>
  <p><label>Industrial Waste Main</label><wx:AssetControl id="ACIndWasteMain" runat="server" Property="IndWasteNode.IndWasteMain" /></p>
  <p><label>Service Line</label><wx:AssetControl id="ACServiceLine" runat="server" Property="IndWasteNode.ServiceLine" /></p>
  <wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn id="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
</wx:GroupBox>
