<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn id="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
