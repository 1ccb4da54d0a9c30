<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHUpdateServiceInsp_Attach" %>
<wx:TabPage id="tpInfo" runat="server">
<p><label>Attachments</label><wx:AttachmentsCtl id="AttachmentsCtl1" runat="server" Property="ServiceInsp.Attachments" Columns="60" /></p>
<%-- Columns the code-behind declares; this tab lists nothing, so they stay hidden. --%>
<asp:PlaceHolder id="phDeclared" runat="server" Visible="false">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" /><wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
</asp:PlaceHolder>
</wx:TabPage>
