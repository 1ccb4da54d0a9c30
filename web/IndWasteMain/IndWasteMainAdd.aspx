<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Main</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Main">
  <p><label>From (upstream)</label><wx:EditBox id="EBFromType" runat="server" Property="IndWasteMain.UnitIDType.Description" ReadOnly="true" Columns="30" />
     <wx:EditBox id="ACMainFrom" runat="server" Property="IndWasteMain.UnitIDAsset.ID" ReadOnly="true" /></p>
  <p><label>To (downstream)</label><wx:EditBox id="EBToType" runat="server" Property="IndWasteMain.UnitID2Type.Description" ReadOnly="true" Columns="30" />
     <wx:EditBox id="ACMainTo" runat="server" Property="IndWasteMain.UnitID2Asset.ID" ReadOnly="true" /></p>
  <p><label>Parallel Line Number</label><wx:EditBox id="EBParLineNo" runat="server" Property="IndWasteMain.ParallelLineNumber" ReadOnly="true" Columns="4" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteMain.Description" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteMain.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteMain.Ownership" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteMain.InstalledDate" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnBack" runat="server" Text="Back" Rule="OnBackFromAddAsset" />
  <wx:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
</wx:NavigationBar>
</form>
</body>
</html>
