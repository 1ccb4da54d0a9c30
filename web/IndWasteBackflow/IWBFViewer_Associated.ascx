<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWBFViewer_Associated" %>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteBackflowPreventer.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteBackflowPreventer.Ownership" /></p>
  <p><label>Responsibility</label><wx:EditBox id="EBResponsibility" runat="server" Property="IndWasteBackflowPreventer.Responsibility" /></p>
  <p><label>As Built</label><wx:EditBox id="EBAsBuilt" runat="server" Property="IndWasteBackflowPreventer.AsBuilt" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteBackflowPreventer.InstalledDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="EBExpireDate" runat="server" Property="IndWasteBackflowPreventer.ExpireDate" /></p>
  <p><label>Expired By</label><wx:EditBox id="EBExpiredBy" runat="server" Property="IndWasteBackflowPreventer.ExpiredBy" /></p>
  <p><label>Site</label><wx:AssetControl id="ACSite" runat="server" Property="IndWasteBackflowPreventer.Site" /></p>
  <p><label>Complex</label><wx:AssetControl id="ACComplex" runat="server" Property="IndWasteBackflowPreventer.Complex" /></p>
  <p><label>Usage Area</label><wx:AssetControl id="ACUsageArea" runat="server" Property="IndWasteBackflowPreventer.UsageArea" /></p>
  <p><label>Street Segment</label><wx:AssetControl id="ACStreetSegment" runat="server" Property="IndWasteBackflowPreventer.StreetSegment" /></p>
  <p><label>Industrial Waste Main</label><wx:AssetControl id="ACIndWasteMain" runat="server" Property="IndWasteBackflowPreventer.IndWasteMain" /></p>
  <p><label>Service Line</label><wx:AssetControl id="ACServiceLine" runat="server" Property="IndWasteBackflowPreventer.ServiceLine" /></p>
  <wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn id="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
</wx:GroupBox>
