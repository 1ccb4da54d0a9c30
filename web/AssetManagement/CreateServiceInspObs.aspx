<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Observation</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<h2><asp:Literal id="PageTitle" runat="server" /></h2>
<wx:GroupBox id="GBObservation" runat="server" GroupingText="Observation">
  <p><label>Observation</label><wx:EditBox id="ebObservation" runat="server" Property="ServiceInspObservation.ObservationDescription" ReadOnly="true" />
     <wx:Button id="btnObsSearch" runat="server" Text="Search" Rule="SearchObservation" /></p>
  <p><label>Severity</label><wx:EditBox id="ebSeverity" runat="server" Property="ServiceInspObservation.SeverityDescription" ReadOnly="true" />
     <wx:Button id="btnSevSearch" runat="server" Text="Search" Rule="SearchSeverity" /></p>
  <p><label>Component Type</label><wx:EditBox id="ebComponentType" runat="server" Property="ServiceInspObservation.ComponentType" ReadOnly="true" />
     <wx:Button id="btnCompSearch" runat="server" Text="Search" Rule="SearchComponentType" /></p>
  <wx:GroupBox id="GBPosition" runat="server"><p><label>Position</label><wx:EditBox id="ebPosition" runat="server" Property="ServiceInspObservation.Position" ReadOnly="true" />
     <wx:Button id="btnPosSearch" runat="server" Text="Search" Rule="SearchPosition" /></p></wx:GroupBox>
  <p><label>Comments</label><wx:EditBox id="ebObsComments" runat="server" Property="ServiceInspObservation.Comments" Columns="50" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnAdd" runat="server" Text="Add Observation" Rule="AddObservation" />
  <wx:Button id="btnClose" runat="server" Text="Close" Rule="Close" />
</wx:NavigationBar>
</form>
</body>
</html>
