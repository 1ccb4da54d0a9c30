<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Service Line</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Service Line">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteServiceLine.ID" ReadOnly="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteServiceLine.Description" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Main</label><wx:AssetControl id="ACSewerMain" runat="server" Property="IndWasteServiceLine.MainLine.ID" /></p>
  <p><label>Diameter</label><wx:EditBox id="EBDiameter" runat="server" Property="IndWasteServiceLine.Diameter" Columns="6" />
     <wx:DropDownBox id="ddbDiamUOM" runat="server" Property="IndWasteServiceLine.DiameterUOM" /></p>
  <p><label>Length</label><wx:EditBox id="EBLength" runat="server" Property="IndWasteServiceLine.Length" Columns="6" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="IndWasteServiceLine.LengthUOM" /></p>
  <p><label>Property Depth</label><wx:EditBox id="EBPropertyDepth" runat="server" Property="IndWasteServiceLine.PropertyDepth" Columns="6" />
     <wx:DropDownBox id="ddbPropUOM" runat="server" Property="IndWasteServiceLine.PropertyDepthUOM" /></p>
  <p><label>Tap Distance</label><wx:EditBox id="EBTapDistance" runat="server" Property="IndWasteServiceLine.TapDistance" Columns="6" />
     <wx:DropDownBox id="ddbDistanceUOM" runat="server" Property="IndWasteServiceLine.TapDistanceUOM" /></p>
  <p><label>Tap From</label><wx:DropDownBox id="ddbDirection" runat="server" Property="IndWasteServiceLine.TapFrom">
     <asp:ListItem Value="" Text="" /><asp:ListItem Value="Upstream" /><asp:ListItem Value="Downstream" /></wx:DropDownBox></p>
</wx:GroupBox>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteServiceLine.ServiceStatus" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteServiceLine.InstalledDate" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnBack" runat="server" Text="Back" Rule="OnBackFromAddAsset" />
  <wx:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
</wx:NavigationBar>
</form>
</body>
</html>
