<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWLSViewer_Structural" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteLiftStation.UnitType" /></p>
  <p><label>Model Number</label><wx:EditBox id="EBModelNo" runat="server" Property="IndWasteLiftStation.ModelNumber" /></p>
  <p><label>Serial Number</label><wx:EditBox id="EBSerialNo" runat="server" Property="IndWasteLiftStation.SerialNumber" /></p>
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
