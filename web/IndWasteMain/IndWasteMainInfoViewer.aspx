<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteMainInfoViewer" %>
<html>
<head runat="server"><title>Main</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <wx:Button id="btnPrevious" runat="server" Text="Previous" Rule="InfoPreviousButtonClicked" Args="0,false" />
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="InfoNextButtonClicked" Args="0,false" />
  <wx:Button id="btnCreateInsp" runat="server" Text="Create Service Inspection" Rule="CreateServiceInspection" />
  <wx:Button id="btnCreateCondInsp" runat="server" Text="Create Condition Inspection" Rule="CreateConditionInspection" />
</wx:NavigationBar>
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Main">
  <p><label>From (upstream)</label><wx:DropDownBox id="ddbMainFromType" runat="server" Property="IndWasteMain.UnitIDType.AssetType"><asp:ListItem Value="" Text="" /><asp:ListItem Value="82" Text="Manhole" /><asp:ListItem Value="84" Text="Node" /><asp:ListItem Value="80" Text="Lift Station" /><asp:ListItem Value="83" Text="Miscellaneous" /><asp:ListItem Value="79" Text="Backflow Preventer" /></wx:DropDownBox>
     <wx:AssetControl id="ACMainFrom" runat="server" Property="IndWasteMain.UnitIDAsset.ID" /></p>
  <p><label>To (downstream)</label><wx:DropDownBox id="ddbMainToType" runat="server" Property="IndWasteMain.UnitID2Type.AssetType"><asp:ListItem Value="" Text="" /><asp:ListItem Value="82" Text="Manhole" /><asp:ListItem Value="84" Text="Node" /><asp:ListItem Value="80" Text="Lift Station" /><asp:ListItem Value="83" Text="Miscellaneous" /><asp:ListItem Value="79" Text="Backflow Preventer" /></wx:DropDownBox>
     <wx:AssetControl id="ACMainTo" runat="server" Property="IndWasteMain.UnitID2Asset.ID" /></p>
  <p><label>Parallel Line Number</label><wx:EditBox id="EBParLineNo" runat="server" Property="IndWasteMain.ParallelLineNumber" Columns="4" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteMain.Description" Columns="50" /></p>
  <p><label>Unit Description</label><wx:EditBox id="EBUnitDesc" runat="server" Property="IndWasteMain.UnitDesc" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteMain.Address" ReadOnly="true" Columns="50" /></p>
  <p><label>Inlet Depth</label><wx:EditBox id="EBInletDepth" runat="server" Property="IndWasteMain.InletDepth" Columns="8" /></p>
</wx:GroupBox>
<%-- The location and structural fields are edited in their tabs; the page keeps its own copies out of sight. --%>
<wx:GroupBox id="GBTabFields" runat="server" Visible="false">
<wx:GroupBox id="GroupBox2" runat="server">
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteMain.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteMain.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteMain.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteMain.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteMain.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteMain.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteMain.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteMain.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteMain.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
  <p><label>Unit Type</label><wx:EditBox id="EBUnitType" runat="server" Property="IndWasteMain.UnitType" /></p>
  <p><label>Surface</label><wx:EditBox id="EBSurface" runat="server" Property="IndWasteMain.Surface" /></p>
  <p><label>Critical Rating</label><wx:EditBox id="EBCriticalRating" runat="server" Property="IndWasteMain.CriticalRating" /></p>
  <p><label>Waste Class</label><wx:EditBox id="EBWasteClass" runat="server" Property="IndWasteMain.WasteClass" /></p>
  <p><label>Waste Type</label><wx:EditBox id="EBWasteType" runat="server" Property="IndWasteMain.WasteType" /></p>
  <p><label>Pipe Type</label><wx:EditBox id="EBPipeType" runat="server" Property="IndWasteMain.PipeType" /></p>
  <p><label>Pipe Shape</label><wx:EditBox id="EBPipeShape" runat="server" Property="IndWasteMain.PipeShape" /></p>
  <p><label>Diameter</label><wx:EditBox id="EBDiameter" runat="server" Property="IndWasteMain.PipeDiameter" Columns="8" /></p>
  <p><label>Height</label><wx:EditBox id="EBHeight" runat="server" Property="IndWasteMain.Height" Columns="8" /></p>
  <p><label>Direction From Upstream</label><wx:EditBox id="EBDirFromUps" runat="server" Property="IndWasteMain.DirectionFromUpstreamCode" /></p>
  <p><label>Direction From Downstream</label><wx:EditBox id="EBDirFromDown" runat="server" Property="IndWasteMain.DirectionFromDownstreamCode" /></p>
  <p><label>Upstream Depth</label><wx:EditBox id="EBUpsDepth" runat="server" Property="IndWasteMain.UpstreamDepth" Columns="8" /></p>
  <p><label>Downstream Depth</label><wx:EditBox id="EBDwnDepth" runat="server" Property="IndWasteMain.DownstreamDepth" Columns="8" /></p>
  <p><label>Upstream Invert Elev.</label><wx:EditBox id="EBUpsInvertElev" runat="server" Property="IndWasteMain.UpstreamInvertElev" Columns="8" /></p>
  <p><label>Downstream Invert Elev.</label><wx:EditBox id="EBDwnInvertElev" runat="server" Property="IndWasteMain.DownstreamInvertElev" Columns="8" /></p>
  <p><label>Length</label><wx:EditBox id="EBLength" runat="server" Property="IndWasteMain.Length" Columns="8" /></p>
  <p><label>Slope</label><wx:EditBox id="EBSlope" runat="server" Property="IndWasteMain.Slope" Columns="8" /></p>
  <p><label>Joint Type</label><wx:EditBox id="EBJointType" runat="server" Property="IndWasteMain.JointType" /></p>
  <p><label>Joint Length</label><wx:EditBox id="EBJointLength" runat="server" Property="IndWasteMain.JointLength" Columns="8" /></p>
  <p><label>Design Flow</label><wx:EditBox id="EBDesignFlow" runat="server" Property="IndWasteMain.DesignFlow" /></p>
  <p><label>Friction Factor</label><wx:EditBox id="EBFrictionFactor" runat="server" Property="IndWasteMain.FrictionFactor" /></p>
  <p><label>Ground Water Level</label><wx:EditBox id="EBGroundWaterLevel" runat="server" Property="IndWasteMain.GroundWaterLevel" Columns="8" /></p>
</wx:GroupBox>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="tabPage1" runat="server" Title="Location" Method="Rule_swpLocation" />
  <wx:TabPage id="tabPage2" runat="server" Title="Structural" Method="Rule_swpStructural" />
  <wx:TabPage id="tabPage3" runat="server" Title="Associated" Method="Rule_swpAssociated" />
  <wx:TabPage id="tabPage4" runat="server" Title="Service Connections" Method="Rule_swpServiceConnections" />
  <wx:TabPage id="tabPage5" runat="server" Title="Attachments" Method="Rule_swpAttach" />
  <wx:TabPage id="tabPage6" runat="server" Title="Comments" Method="Rule_swpComments" />
</wx:TabPane>
</form>
</body>
</html>
