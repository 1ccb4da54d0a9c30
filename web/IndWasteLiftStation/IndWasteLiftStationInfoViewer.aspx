<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteLiftStationInfoViewer" %>
<html>
<head runat="server"><title>Lift Station</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <wx:Button id="btnPrevious" runat="server" Text="Previous" Rule="InfoPreviousButtonClicked" Args="0,false" />
  <wx:Button id="btnNext" runat="server" Text="Next" Rule="InfoNextButtonClicked" Args="0,false" />
  <wx:Button id="btnCreateInsp" runat="server" Text="Create Service Inspection" Rule="CreateServiceInspection" />
  <wx:Button id="btnCreateCompInsp" runat="server" Text="Create Component Inspection" Rule="CreateComponentInspection" />
</wx:NavigationBar>
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Lift Station">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteLiftStation.ID" Required="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteLiftStation.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteLiftStation.Address" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
<wx:TabPane id="TPViewer" runat="server">
  <wx:TabPage id="tabPage1" runat="server" Title="Location" Method="Rule_swpLocation" />
  <wx:TabPage id="tabPage2" runat="server" Title="Structural" Method="Rule_swpStructural" />
  <wx:TabPage id="tabPage3" runat="server" Title="Associated" Method="Rule_swpAssociated" />
  <wx:TabPage id="tabPage4" runat="server" Title="In/Out Mains" Method="Rule_swpInOutMains" />
  <wx:TabPage id="tabPage5" runat="server" Title="Components" Method="Rule_swpComponents" />
  <wx:TabPage id="tabPage6" runat="server" Title="Attachments" Method="Rule_swpAttach" />
  <wx:TabPage id="tabPage7" runat="server" Title="Comments" Method="Rule_swpComments" />
</wx:TabPane>
</form>
</body>
</html>
