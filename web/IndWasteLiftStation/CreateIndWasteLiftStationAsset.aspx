<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.CreateIndWasteLiftStationAsset" %>
<html>
<head runat="server"><title>Create Lift Station</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:NavigationBar id="NavigationBar1" runat="server" />
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Lift Station">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteLiftStation.ID" Required="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteLiftStation.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteLiftStation.Address" Columns="50" /></p>
</wx:GroupBox>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteLiftStation.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteLiftStation.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteLiftStation.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteLiftStation.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteLiftStation.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteLiftStation.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteLiftStation.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteLiftStation.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteLiftStation.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteLiftStation.UnitType" /></p>
  <p><label>Wet Well Volume</label><wx:EditBox id="EBWetWellVolume" runat="server" Property="IndWasteLiftStation.WetWellVolume" Columns="8" />
     <wx:DropDownBox id="ddbVolumeUOM" runat="server" Property="IndWasteLiftStation.VolumeUOM" /></p>
  <p><label>Wet Well Elevation</label><wx:EditBox id="EBWetWellElevation" runat="server" Property="IndWasteLiftStation.WetWellElevation" Columns="8" />
     <wx:DropDownBox id="ddbWWElevUOM" runat="server" Property="IndWasteLiftStation.WetWellElevationUOM" /></p>
  <p><label>Overflow Elevation</label><wx:EditBox id="EBOverflowElevation" runat="server" Property="IndWasteLiftStation.OverflowElevation" Columns="8" />
     <wx:DropDownBox id="ddbOVElevUOM" runat="server" Property="IndWasteLiftStation.OverflowElevationUOM" /></p>
  <p><label>Number of Pumps</label><wx:EditBox id="EBNoOfPumps" runat="server" Property="IndWasteLiftStation.NumberOfPumps" Columns="4" /></p>
  <p><label>Pump Capacity</label><wx:EditBox id="EBPumpCapacity" runat="server" Property="IndWasteLiftStation.PumpCapacity" Columns="8" />
     <wx:DropDownBox id="ddbCapacityUOM" runat="server" Property="IndWasteLiftStation.PumpCapacityUOM" /></p>
  <p><label>Pump Discharge Size</label><wx:EditBox id="EBPumpDischargeSize" runat="server" Property="IndWasteLiftStation.PumpDischargeSize" Columns="8" />
     <wx:DropDownBox id="ddbPumpSizeUOM" runat="server" Property="IndWasteLiftStation.PumpDischargeSizeUOM" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NBCreateAsset" runat="server">
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
</wx:NavigationBar>
</form>
</body>
</html>
