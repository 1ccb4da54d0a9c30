<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.CreateIndWasteBackflowAsset" %>
<html>
<head runat="server"><title>Create Backflow Preventer</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:NavigationBar id="NavigationBar1" runat="server" />
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Backflow Preventer">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteBackflowPreventer.ID" Required="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteBackflowPreventer.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteBackflowPreventer.Address" Columns="50" /></p>
  <p><label>Backflow Type</label><wx:EditBox id="EBBackflowType" runat="server" Property="IndWasteBackflowPreventer.BackflowType" /></p>
  <p><label>Size</label><wx:EditBox id="EBSize" runat="server" Property="IndWasteBackflowPreventer.Size" Columns="6" />
     <wx:DropDownBox id="ddbSizeUOM" runat="server" Property="IndWasteBackflowPreventer.SizeUOM" /></p>
</wx:GroupBox>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Location">
  <p><label>Area</label><wx:EditBox id="EBArea" runat="server" Property="IndWasteBackflowPreventer.Area" /></p>
  <p><label>Sub Area</label><wx:EditBox id="EBSubArea" runat="server" Property="IndWasteBackflowPreventer.SubArea" /></p>
  <p><label>District</label><wx:EditBox id="EBDistrict" runat="server" Property="IndWasteBackflowPreventer.District" /></p>
  <p><label>Location</label><wx:EditBox id="EBLocation" runat="server" Property="IndWasteBackflowPreventer.Location" /></p>
  <p><label>Map Number</label><wx:EditBox id="EBMapNumber" runat="server" Property="IndWasteBackflowPreventer.MapNumber" /></p>
  <p><label>Parcel</label><wx:EditBox id="EBParcel" runat="server" Property="IndWasteBackflowPreventer.Parcel" /></p>
  <p><label>X / Y / Z</label><wx:EditBox id="EBXCoordinate" runat="server" Property="IndWasteBackflowPreventer.XCoordinate" Columns="10" />
     <wx:EditBox id="EBYCoordinate" runat="server" Property="IndWasteBackflowPreventer.YCoordinate" Columns="10" />
     <wx:EditBox id="EBZCoordinate" runat="server" Property="IndWasteBackflowPreventer.ZCoordinate" Columns="10" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NBCreateAsset" runat="server">
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="OnNextFromCreateAsset" />
</wx:NavigationBar>
</form>
</body>
</html>
