<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Asset Management Status</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Status">
  <p><wx:EditBox id="EBMessage" runat="server" ReadOnly="true" Columns="60" /></p>
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" ReadOnly="true" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnOpen" runat="server" Text="Open Info Viewer" Rule="OpenInfoViewer" />
</wx:NavigationBar>
</form>
</body>
</html>
