<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHViewer_Structural" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteManhole.UnitType" /></p>
  <p><label>Surface Cover</label><wx:EditBox id="EBSurfaceCover" runat="server" Property="IndWasteManhole.SurfaceCover" /></p>
  <p><label>Depth</label><wx:EditBox id="EBDepth" runat="server" Property="IndWasteManhole.Depth" Columns="6" />
     <wx:DropDownBox id="ddbDepthUOM" runat="server" Property="IndWasteManhole.DepthUOM" /></p>
  <p><label>Cover Diameter</label><wx:EditBox id="EBCoverDiameter" runat="server" Property="IndWasteManhole.CoverDiameter" Columns="6" />
     <wx:DropDownBox id="ddbCoverDiamUOM" runat="server" Property="IndWasteManhole.CoverDiameterUOM" /></p>
  <p><label>Barrel Diameter</label><wx:EditBox id="EBBarrelDiameter" runat="server" Property="IndWasteManhole.BarrelDiameter" Columns="6" />
     <wx:DropDownBox id="ddbBarlDiamUOM" runat="server" Property="IndWasteManhole.BarrelDiameterUOM" /></p>
  <p><label>Distance to Hydrant</label><wx:EditBox id="EBDistanceToHydrant" runat="server" Property="IndWasteManhole.DistanceToHydrant" Columns="6" />
     <wx:DropDownBox id="ddbDistanceUOM" runat="server" Property="IndWasteManhole.DistanceUOM" /></p>
  <p><label>Cover Type</label><wx:EditBox id="EBCoverType" runat="server" Property="IndWasteManhole.CoverType" /></p>
  <p><label>Frame Type</label><wx:EditBox id="EBFrameType" runat="server" Property="IndWasteManhole.FrameType" /></p>
  <p><label>Rings Material</label><wx:EditBox id="EBRingsMaterial" runat="server" Property="IndWasteManhole.RingsMaterial" /></p>
  <p><label>Cone Type</label><wx:EditBox id="EBConeType" runat="server" Property="IndWasteManhole.ConeType" /></p>
  <p><label>Wall Material</label><wx:EditBox id="EBWallMaterial" runat="server" Property="IndWasteManhole.WallMaterial" /></p>
  <p><label>Bench Type</label><wx:EditBox id="EBBenchType" runat="server" Property="IndWasteManhole.BenchType" /></p>
  <p><label>Channel Type</label><wx:EditBox id="EBChannelType" runat="server" Property="IndWasteManhole.ChannelType" /></p>
  <p><label>Base Type</label><wx:EditBox id="EBBaseType" runat="server" Property="IndWasteManhole.BaseType" /></p>
  <p><label>Steps Material</label><wx:EditBox id="EBStepsMaterial" runat="server" Property="IndWasteManhole.StepsMaterial" /></p>
  <p><label>Metered</label><wx:CheckBox id="CBIsMetered" runat="server" Property="IndWasteManhole.IsMetered" /></p>
  <p><label>Drop Manhole</label><wx:CheckBox id="CBIsDropManhole" runat="server" Property="IndWasteManhole.IsDropManhole" /></p>
</wx:GroupBox>
