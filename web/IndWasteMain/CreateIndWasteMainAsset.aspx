<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.CreateIndWasteMainAsset" %>
<html>
<head runat="server"><title>Create Main</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Main">
  <p><label>From (upstream)</label><wx:DropDownBox id="ddbMainFromType" runat="server" Property="IndWasteMain.UnitIDType.AssetType"><asp:ListItem Value="" Text="" /><asp:ListItem Value="82" Text="Manhole" /><asp:ListItem Value="84" Text="Node" /><asp:ListItem Value="80" Text="Lift Station" /><asp:ListItem Value="83" Text="Miscellaneous" /><asp:ListItem Value="79" Text="Backflow Preventer" /></wx:DropDownBox>
     <wx:AssetControl id="ACMainFrom" runat="server" Property="IndWasteMain.UnitIDAsset.ID" Required="true" /></p>
  <p><label>To (downstream)</label><wx:DropDownBox id="ddbMainToType" runat="server" Property="IndWasteMain.UnitID2Type.AssetType"><asp:ListItem Value="" Text="" /><asp:ListItem Value="82" Text="Manhole" /><asp:ListItem Value="84" Text="Node" /><asp:ListItem Value="80" Text="Lift Station" /><asp:ListItem Value="83" Text="Miscellaneous" /><asp:ListItem Value="79" Text="Backflow Preventer" /></wx:DropDownBox>
     <wx:AssetControl id="ACMainTo" runat="server" Property="IndWasteMain.UnitID2Asset.ID" Required="true" /></p>
  <p><label>Parallel Line Number</label><wx:EditBox id="EBParLineNo" runat="server" Property="IndWasteMain.ParallelLineNumber" Columns="4" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteMain.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteMain.Address" Columns="50" /></p>
  <p><label>Diameter</label><wx:EditBox id="EBDiameter" runat="server" Property="IndWasteMain.PipeDiameter" Columns="6" />
     <wx:DropDownBox id="ddbDiamUOM" runat="server" Property="IndWasteMain.DiameterUOM" /></p>
  <p><label>Length</label><wx:EditBox id="EBLength" runat="server" Property="IndWasteMain.Length" Columns="6" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="IndWasteMain.LengthUOM" /></p>
</wx:GroupBox>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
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
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
</wx:NavigationBar>
</form>
</body>
</html>
