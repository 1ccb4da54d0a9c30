<%@ Page Language="C#" Inherits="Welririx.UI.Web.Controls.Page" %>
<html>
<head runat="server"><title>Add Miscellaneous</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Miscellaneous">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteMiscellaneous.ID" ReadOnly="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteMiscellaneous.Description" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Length</label><wx:EditBox id="EBLength" runat="server" Property="IndWasteMiscellaneous.Length" Columns="6" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="IndWasteMiscellaneous.LengthUOM" /></p>
  <p><label>Width</label><wx:EditBox id="EBWidth" runat="server" Property="IndWasteMiscellaneous.Width" Columns="6" />
     <wx:DropDownBox id="ddbWidthUOM" runat="server" Property="IndWasteMiscellaneous.WidthUOM" /></p>
  <p><label>Height</label><wx:EditBox id="EBHeight" runat="server" Property="IndWasteMiscellaneous.Height" Columns="6" />
     <wx:DropDownBox id="ddbHeightUOM" runat="server" Property="IndWasteMiscellaneous.HeightUOM" /></p>
  <p><label>Diameter</label><wx:EditBox id="EBDiameter" runat="server" Property="IndWasteMiscellaneous.Diameter" Columns="6" />
     <wx:DropDownBox id="ddbDiamUOM" runat="server" Property="IndWasteMiscellaneous.DiameterUOM" /></p>
  <p><label>Weight</label><wx:EditBox id="EBWeight" runat="server" Property="IndWasteMiscellaneous.Weight" Columns="6" />
     <wx:DropDownBox id="ddbWeightUOM" runat="server" Property="IndWasteMiscellaneous.WeightUOM" /></p>
  <p><label>Depth</label><wx:EditBox id="EBDepth" runat="server" Property="IndWasteMiscellaneous.Depth" Columns="6" />
     <wx:DropDownBox id="ddbDepthUOM" runat="server" Property="IndWasteMiscellaneous.DepthUOM" /></p>
  <p><label>Elevation</label><wx:EditBox id="EBElevation" runat="server" Property="IndWasteMiscellaneous.Elevation" Columns="6" />
     <wx:DropDownBox id="ddbElevUOM" runat="server" Property="IndWasteMiscellaneous.ElevationUOM" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBAssociated" runat="server" GroupingText="Associated">
  <p><label>Service Status</label><wx:EditBox id="EBServiceStatus" runat="server" Property="IndWasteMiscellaneous.ServiceStatus" /></p>
  <p><label>Ownership</label><wx:EditBox id="EBOwnership" runat="server" Property="IndWasteMiscellaneous.Ownership" /></p>
  <p><label>Installed Date</label><wx:EditBox id="EBInstalledDate" runat="server" Property="IndWasteMiscellaneous.InstalledDate" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnBack" runat="server" Text="Back" Rule="OnBackFromAddAsset" />
  <wx:Button id="btnFinish" runat="server" Text="Finish" Rule="FinishRule" />
</wx:NavigationBar>
</form>
</body>
</html>
