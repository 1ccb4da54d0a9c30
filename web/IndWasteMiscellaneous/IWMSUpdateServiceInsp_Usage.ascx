<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<wx:Grid id="gResourceUsage" runat="server">
  <wx:GridColumn id="gcResource" runat="server" Header="Resource" />
  <wx:GridColumn id="gcQuantity" runat="server" Header="Quantity" />
</wx:Grid>
