<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<wx:Grid id="gdServiceConnections" runat="server">
  <wx:GridColumn id="gcSLID" runat="server" Header="Service Line ID" />
  <wx:GridColumn id="gcDiam" runat="server" Header="Diameter" />
  <wx:GridColumn id="gcTapDist" runat="server" Header="Tap Distance" />
  <wx:GridColumn id="gcTapDistFrom" runat="server" Header="Tap From" />
  <wx:GridColumn id="gcQualifier" runat="server" Header="Address Qualifier" />
</wx:Grid>
