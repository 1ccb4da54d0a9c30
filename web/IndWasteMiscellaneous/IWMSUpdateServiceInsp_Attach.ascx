<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMSUpdateServiceInsp_Attach" %>
<wx:TabPage id="tpInfo" runat="server">
<p><label>Attachments</label><wx:AttachmentsCtl id="AttachmentsCtl1" runat="server" Property="ServiceInsp.Attachments" Columns="60" /></p>
<wx:Grid id="gdSafetyMessage" runat="server" Visible="false">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
</wx:Grid>
</wx:TabPage>
