<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.CreateIndWasteManholeAsset" %>
<html>
<head runat="server"><title>Create Manhole</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Manhole">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteManhole.ID" Required="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteManhole.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteManhole.Address" Columns="50" /></p>
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteManhole.UnitType" /></p>
  <p><label>Depth</label><wx:EditBox id="EBDepth" runat="server" Property="IndWasteManhole.Depth" Columns="6" />
     <wx:DropDownBox id="ddbDepthUOM" runat="server" Property="IndWasteManhole.DepthUOM" /></p>
  <p><label>Cover Diameter</label><wx:EditBox id="EBCoverDiameter" runat="server" Property="IndWasteManhole.CoverDiameter" Columns="6" />
     <wx:DropDownBox id="ddbCoverDiamUOM" runat="server" Property="IndWasteManhole.CoverDiameterUOM" /></p>
  <p><label>Barrel Diameter</label><wx:EditBox id="EBBarrelDiameter" runat="server" Property="IndWasteManhole.BarrelDiameter" Columns="6" />
     <wx:DropDownBox id="ddbBarlDiamUOM" runat="server" Property="IndWasteManhole.BarrelDiameterUOM" /></p>
  <p><label>Distance to Hydrant</label><wx:EditBox id="EBDistanceToHydrant" runat="server" Property="IndWasteManhole.DistanceToHydrant" Columns="6" />
     <wx:DropDownBox id="ddbDistanceUOM" runat="server" Property="IndWasteManhole.DistanceUOM" /></p>
</wx:GroupBox>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteManhole.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteManhole.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteManhole.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteManhole.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteManhole.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteManhole.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteManhole.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteManhole.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteManhole.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
</wx:NavigationBar>
</form>
</body>
</html>
