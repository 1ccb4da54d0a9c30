<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHUpdateServiceInsp_Usage" %>
<wx:TabPage id="tpInfo" runat="server">
<wx:Grid id="gResourceUsage" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" Cell="gcResource" runat="server" Header="Resource" />
  <wx:GridColumn id="gcSortOrder" Cell="gcQuantity" runat="server" Header="Quantity" />
</wx:Grid>
</wx:TabPage>
