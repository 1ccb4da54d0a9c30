<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMSViewer_Structural" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteMiscellaneous.UnitType" /></p>
  <p><label>Manufacturer</label><wx:EditBox id="ebManufacturer" runat="server" Property="IndWasteMiscellaneous.Manufacturer" /></p>
  <p><label>Model Number</label><wx:EditBox id="EBModelNumber" runat="server" Property="IndWasteMiscellaneous.ModelNumber" /></p>
  <p><label>Serial Number</label><wx:EditBox id="EBSerialNumber" runat="server" Property="IndWasteMiscellaneous.SerialNumber" /></p>
  <p><label>Material</label><wx:EditBox id="EBMaterial" runat="server" Property="IndWasteMiscellaneous.Material" /></p>
  <p><label>Condition</label><wx:EditBox id="EBCondition" runat="server" Property="IndWasteMiscellaneous.Condition" /></p>
  <p><label>Surface</label><wx:EditBox id="EBSurface" runat="server" Property="IndWasteMiscellaneous.Surface" /></p>
  <p><label>Color</label><wx:EditBox id="EBColor" runat="server" Property="IndWasteMiscellaneous.Color" /></p>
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
  <p><label>Average Monthly Usage</label><wx:EditBox id="EBAverageMonthlyUsage" runat="server" Property="IndWasteMiscellaneous.AverageMonthlyUsage" Columns="6" />
     <wx:EditBox id="ebAMUUOM" runat="server" Property="IndWasteMiscellaneous.AverageMonthlyUsageUOM" Columns="6" /></p>
  <p><label>Total Usage</label><wx:EditBox id="EBTotalUsage" runat="server" Property="IndWasteMiscellaneous.TotalUsage" Columns="6" />
     <wx:EditBox id="ebTotUsgUOM" runat="server" Property="IndWasteMiscellaneous.TotalUsageUOM" Columns="6" /></p>
</wx:GroupBox>
