<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Inspection Detail</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<h2><asp:Literal id="PageTitle" runat="server" /></h2>
<wx:Grid id="gdInfo" runat="server">
  <wx:GridColumn Cell="gcField" runat="server" Header="Field" />
  <wx:GridColumn Cell="gcValue" runat="server" Header="Value" />
</wx:Grid>
<p><label>Value</label><wx:EditBox id="EBValue" runat="server" Property="ServiceInspDetail.Value" /></p>
<wx:Grid id="gdActions" runat="server" Rule="RunAction">
  <wx:GridColumn Cell="gcAction" runat="server" Header="Actions" />
</wx:Grid>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSave" runat="server" Text="Save" Rule="SaveDetail" />
  <wx:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</wx:NavigationBar>
</form>
</body>
</html>
