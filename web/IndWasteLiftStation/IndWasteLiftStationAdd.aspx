<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Lift Station</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Lift Station">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteLiftStation.ID" ReadOnly="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteLiftStation.Description" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Model Number</label><wx:EditBox id="EBModelNo" runat="server" Property="IndWasteLiftStation.ModelNumber" /></p>
  <p><label>Serial Number</label><wx:EditBox id="EBSerialNo" runat="server" Property="IndWasteLiftStation.SerialNumber" /></p>
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteLiftStation.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteLiftStation.Ownership" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteLiftStation.InstalledDate" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBComponents" runat="server" GroupingText="Components">
  <wx:Grid id="gdComponents" runat="server" Bind="IndWasteLiftStation.IWLSLinkComponents" KeyField="ComponentType.Code" DeleteRule="DeleteGridData"
    AddComponent="Welririx.AssetManagement.IndWaste.IWLSLinkComponent" Choices="Welririx.AssetManagement.IndWaste.IWLSComponentType">
    <wx:GridColumn id="gcComponentType" runat="server" Header="Component Type" Field="ComponentType.Code" />
  </wx:Grid>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnBack" runat="server" Text="Back" Rule="OnBackFromAddAsset" />
  <wx:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
</wx:NavigationBar>
</form>
</body>
</html>
