<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Industrial Waste</title><link rel="stylesheet" href="Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="Default.aspx">Home</a>
<asp:PlaceHolder id="AppletView" runat="server" />
</form>
</body>
</html>
