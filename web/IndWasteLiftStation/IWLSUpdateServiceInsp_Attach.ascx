<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWLSUpdateServiceInsp_Attach" %>
<wx:TabPage id="tpInfo" runat="server">
<p><label>Attachments</label><wx:AttachmentsCtl id="AttachmentsCtl1" runat="server" Property="ServiceInsp.Attachments" Columns="60" /></p>
<wx:Grid id="gdSafetyMessage" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
  <wx:GridColumn Cell="gcMessage" runat="server" Header="Safety Message" />
</wx:Grid>
</wx:TabPage>
