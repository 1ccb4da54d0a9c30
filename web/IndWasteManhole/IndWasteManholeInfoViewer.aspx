<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteManholeInfoViewer" %>
<html>
<head runat="server"><title>Manhole</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <wx:Button id="btnPrevious" runat="server" Text="Previous" Rule="InfoPreviousButtonClicked" Args="0,false" />
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="InfoNextButtonClicked" Args="0,false" />
  <wx:Button id="btnCreateInsp" runat="server" Text="Create Service Inspection" Rule="CreateServiceInspection" />
</wx:NavigationBar>
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Manhole">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteManhole.ID" Required="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteManhole.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteManhole.Address" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<%-- Fields the code-behind still declares; the tabs below show and edit them, so these stay hidden and unbound. --%>
<asp:PlaceHolder id="phDeclaredFields" runat="server" Visible="false">
<wx:GroupBox id="GroupBox2" runat="server">
  <wx:EditBox id="EBArea" runat="server" /><wx:EditBox id="EBSubArea" runat="server" /><wx:EditBox id="EBDistrict" runat="server" />
  <wx:EditBox id="EBLocation" runat="server" /><wx:EditBox id="EBMapNumber" runat="server" /><wx:EditBox id="EBParcel" runat="server" />
  <wx:EditBox id="EBXCoordinate" runat="server" /><wx:EditBox id="EBYCoordinate" runat="server" /><wx:EditBox id="EBZCoordinate" runat="server" />
</wx:GroupBox>
<wx:EditBox id="EBUnitType" runat="server" /><wx:EditBox id="EBSurfaceCover" runat="server" /><wx:EditBox id="EBDepth" runat="server" />
<wx:EditBox id="EBCoverDiameter" runat="server" /><wx:EditBox id="EBBarrelDiameter" runat="server" /><wx:EditBox id="EBDistanceToHydrant" runat="server" />
<wx:EditBox id="EBCoverType" runat="server" /><wx:EditBox id="EBFrameType" runat="server" /><wx:EditBox id="EBRingsMaterial" runat="server" />
<wx:EditBox id="EBConeType" runat="server" /><wx:EditBox id="EBWallMaterial" runat="server" /><wx:EditBox id="EBBenchType" runat="server" />
<wx:EditBox id="EBChannelType" runat="server" /><wx:EditBox id="EBBaseType" runat="server" /><wx:EditBox id="EBStepsMaterial" runat="server" />
<wx:CheckBox id="CBIsMetered" runat="server" /><wx:CheckBox id="CBIsDropManhole" runat="server" />
<wx:EditBox id="EBAsBuilt" runat="server" /><wx:EditBox id="EBBudgetNumber" runat="server" /><wx:EditBox id="EBOwnership" runat="server" />
<wx:EditBox id="EBServiceStatus" runat="server" /><wx:EditBox id="EBExpiredBy" runat="server" /><wx:EditBox id="EBExpireDate" runat="server" />
<wx:EditBox id="EBInstalledDate" runat="server" />
<wx:AssetControl id="ACSite" runat="server" /><wx:AssetControl id="ACComplex" runat="server" /><wx:AssetControl id="ACUsageArea" runat="server" />
<wx:AssetControl id="ACStreetSegment" runat="server" /><wx:AssetControl id="ACIntersection" runat="server" />
</asp:PlaceHolder>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="tabPage1" runat="server" Title="Location" Method="Rule_swpLocation" />
  <wx:TabPage id="tabPage2" runat="server" Title="Structural" Method="Rule_swpStructural" />
  <wx:TabPage id="tabPage3" runat="server" Title="Associated" Method="Rule_swpAssociated" />
  <wx:TabPage id="tabPage4" runat="server" Title="In/Out Mains" Method="Rule_swpInOutMains" />
  <wx:TabPage id="tabPage5" runat="server" Title="Attachments" Method="Rule_swpAttach" />
  <wx:TabPage id="tabPage6" runat="server" Title="Comments" Method="Rule_swpComments" />
</wx:TabPane>
</form>
</body>
</html>
