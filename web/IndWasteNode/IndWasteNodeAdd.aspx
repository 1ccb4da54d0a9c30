<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Node</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Node">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteNode.ID" ReadOnly="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteNode.Description" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteNode.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteNode.Ownership" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteNode.InstalledDate" /></p>
  <p><label>Industrial Waste Main</label><wx:AssetControl id="ACIndWasteMain" runat="server" Property="IndWasteNode.IndWasteMain" /></p>
  <p><label>Service Line</label><wx:AssetControl id="ACServiceLine" runat="server" Property="IndWasteNode.ServiceLine" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnBack" runat="server" Text="Back" Rule="OnBackFromAddAsset" />
  <wx:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
</wx:NavigationBar>
</form>
</body>
</html>
