<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Manhole</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Manhole">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteManhole.ID" ReadOnly="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteManhole.Description" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteManhole.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteManhole.Ownership" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteManhole.InstalledDate" /></p>
  <p><label>Street Segment</label><wx:AssetControl id="ACStreetSegment" runat="server" Property="IndWasteManhole.StreetSegment" /></p>
  <p><label>Intersection</label><wx:AssetControl id="ACIntersection" runat="server" Property="IndWasteManhole.Intersection" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnBack" runat="server" Text="Back" Rule="OnBackFromAddAsset" />
  <wx:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
</wx:NavigationBar>
</form>
</body>
</html>
