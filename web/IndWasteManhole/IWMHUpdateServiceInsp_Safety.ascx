<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHUpdateServiceInsp_Safety" %>
<wx:TabPage id="tpInfo" runat="server">
<wx:Grid id="gdSafetyMessage" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
  <wx:GridColumn Cell="gcMessage" runat="server" Header="Safety Message" />
</wx:Grid>
</wx:TabPage>
