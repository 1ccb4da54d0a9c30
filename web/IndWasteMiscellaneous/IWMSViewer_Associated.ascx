<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMSViewer_Associated" %>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteMiscellaneous.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteMiscellaneous.Ownership" /></p>
  <p><label>Responsibility</label><wx:EditBox id="EBResponsibility" runat="server" Property="IndWasteMiscellaneous.Responsibility" /></p>
  <p><label>As Built</label><wx:EditBox id="EBAsBuilt" runat="server" Property="IndWasteMiscellaneous.AsBuilt" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteMiscellaneous.InstalledDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="EBExpireDate" runat="server" Property="IndWasteMiscellaneous.ExpireDate" /></p>
  <p><label>Expired By</label><wx:EditBox id="EBExpiredBy" runat="server" Property="IndWasteMiscellaneous.ExpiredBy" /></p>
  <p><label>Site</label><wx:AssetControl id="ACSite" runat="server" Property="IndWasteMiscellaneous.Site" /></p>
  <p><label>Complex</label><wx:AssetControl id="ACComplex" runat="server" Property="IndWasteMiscellaneous.Complex" /></p>
  <p><label>Usage Area</label><wx:AssetControl id="ACUsageArea" runat="server" Property="IndWasteMiscellaneous.UsageArea" /></p>
  <p><label>Street Segment</label><wx:AssetControl id="ACStreetSegment" runat="server" Property="IndWasteMiscellaneous.StreetSegment" /></p>
  <p><label>Intersection</label><wx:AssetControl id="ACIntersection" runat="server" Property="IndWasteMiscellaneous.Intersection" /></p>
  <p><label>Industrial Waste Main</label><wx:AssetControl id="ACIndWasteMain" runat="server" Property="IndWasteMiscellaneous.IndWasteMain" /></p>
  <p><label>Service Line</label><wx:AssetControl id="ACServiceLine" runat="server" Property="IndWasteMiscellaneous.ServiceLine" /></p>
  <wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn id="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
</wx:GroupBox>
