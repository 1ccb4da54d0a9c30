<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHUpdateServiceInsp_Usage" %>
<wx:TabPage id="tpInfo" runat="server">
<%-- The platform's RefreshResourceUsageGrid fills gdUsage. --%>
<wx:Grid id="gdUsage" runat="server">
  <wx:GridColumn id="gcResource" runat="server" Header="Resource" />
  <wx:GridColumn id="gcQuantity" runat="server" Header="Quantity" />
</wx:Grid>
<%-- The grid and columns the code-behind declares; nothing fills them, so they stay hidden. --%>
<asp:PlaceHolder id="phDeclared" runat="server" Visible="false">
<wx:Grid id="gResourceUsage" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
</wx:Grid>
</asp:PlaceHolder>
</wx:TabPage>
