<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMNViewer_Structural" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteMain.UnitType" /></p>
  <p><label>Surface</label><wx:EditBox id="EBSurface" runat="server" Property="IndWasteMain.Surface" /></p>
  <p><label>Critical Rating</label><wx:EditBox id="EBCriticalRating" runat="server" Property="IndWasteMain.CriticalRating" /></p>
  <p><label>Waste Class</label><wx:EditBox id="EBWasteClass" runat="server" Property="IndWasteMain.WasteClass" /></p>
  <p><label>Waste Type</label><wx:EditBox id="EBWasteType" runat="server" Property="IndWasteMain.WasteType" /></p>
  <p><label>Pipe Type</label><wx:EditBox id="EBPipeType" runat="server" Property="IndWasteMain.PipeType" /></p>
  <p><label>Pipe Material</label><wx:EditBox id="EBPipeMaterial" runat="server" Property="IndWasteMain.PipeMaterial" /></p>
  <p><label>Pipe Shape</label><wx:EditBox id="EBPipeShape" runat="server" Property="IndWasteMain.PipeShape" /></p>
  <p><label>Manufacturer</label><wx:EditBox id="ebManufacturer" runat="server" Property="IndWasteMain.Manufacturer" /></p>
  <p><label>Diameter</label><wx:EditBox id="EBDiameter" runat="server" Property="IndWasteMain.PipeDiameter" Columns="8" />
     <wx:DropDownBox id="ddbDiamUOM" runat="server" Property="IndWasteMain.DiameterUOM" /></p>
  <p><label>Height</label><wx:EditBox id="EBHeight" runat="server" Property="IndWasteMain.Height" Columns="8" />
     <wx:DropDownBox id="ddbHeightUOM" runat="server" Property="IndWasteMain.HeightUOM" /></p>
  <p><label>Direction From Upstream</label><wx:EditBox id="EBDirFromUps" runat="server" Property="IndWasteMain.DirectionFromUpstreamCode" /></p>
  <p><label>Direction From Downstream</label><wx:EditBox id="EBDirFromDown" runat="server" Property="IndWasteMain.DirectionFromDownstreamCode" /></p>
  <p><label>Upstream Depth</label><wx:EditBox id="EBUpsDepth" runat="server" Property="IndWasteMain.UpstreamDepth" Columns="8" />
     <wx:DropDownBox id="ddbUpsDepthUOM" runat="server" Property="IndWasteMain.UpstreamDepthUOM" /></p>
  <p><label>Downstream Depth</label><wx:EditBox id="EBDwnDepth" runat="server" Property="IndWasteMain.DownstreamDepth" Columns="8" />
     <wx:DropDownBox id="ddbDwnDepthUOM" runat="server" Property="IndWasteMain.DownstreamDepthUOM" /></p>
  <p><label>Upstream Invert Elev.</label><wx:EditBox id="EBUpsInvertElev" runat="server" Property="IndWasteMain.UpstreamInvertElev" Columns="8" />
     <wx:DropDownBox id="ddbUpsElevUOM" runat="server" Property="IndWasteMain.UpstreamInvertElevUOM" /></p>
  <p><label>Downstream Invert Elev.</label><wx:EditBox id="EBDwnInvertElev" runat="server" Property="IndWasteMain.DownstreamInvertElev" Columns="8" />
     <wx:DropDownBox id="ddbDwnElevUOM" runat="server" Property="IndWasteMain.DownstreamInvertElevUOM" /></p>
  <p><label>Length</label><wx:EditBox id="EBLength" runat="server" Property="IndWasteMain.Length" Columns="8" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="IndWasteMain.LengthUOM" /></p>
  <p><label>Slope</label><wx:EditBox id="EBSlope" runat="server" Property="IndWasteMain.Slope" Columns="8" />
     <wx:DropDownBox id="ddbSlopeUOM" runat="server" Property="IndWasteMain.SlopeUOM" /></p>
  <p><label>Joint Type</label><wx:EditBox id="EBJointType" runat="server" Property="IndWasteMain.JointType" /></p>
  <p><label>Joint Length</label><wx:EditBox id="EBJointLength" runat="server" Property="IndWasteMain.JointLength" Columns="8" />
     <wx:DropDownBox id="ddbJtLengthUOM" runat="server" Property="IndWasteMain.JointLengthUOM" /></p>
  <p><label>Design Flow</label><wx:EditBox id="EBDesignFlow" runat="server" Property="IndWasteMain.DesignFlow" /></p>
  <p><label>Friction Factor</label><wx:EditBox id="EBFrictionFactor" runat="server" Property="IndWasteMain.FrictionFactor" /></p>
  <p><label>Ground Water Level</label><wx:EditBox id="EBGroundWaterLevel" runat="server" Property="IndWasteMain.GroundWaterLevel" Columns="8" />
     <wx:DropDownBox id="ddbGWLUOM" runat="server" Property="IndWasteMain.GroundWaterLevelUOM" /></p>
</wx:GroupBox>
