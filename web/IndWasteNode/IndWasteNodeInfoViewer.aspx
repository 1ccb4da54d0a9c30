<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IndWasteNodeInfoViewer" %>
<html>
<head runat="server"><title>Node</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="button1" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <wx:Button id="button2" runat="server" Text="Previous" Rule="InfoPreviousButtonClicked" Args="0,false" />
  <wx:Button id="button3" runat="server" Text="Next" Rule="InfoNextButtonClicked" Args="0,false" />
  <wx:Button id="button4" runat="server" Text="Create Service Inspection" Rule="CreateServiceInspection" />
</wx:NavigationBar>
<wx:UCCBindOverride id="uccBindOverride1" runat="server" />
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Node">
  <p><label>Unit ID</label><wx:EditBox id="EBUnitID" runat="server" Property="IndWasteNode.ID" Required="true" /></p>
  <p><label>Description</label><wx:EditBox id="EBAssetDescription" runat="server" Property="IndWasteNode.Description" Columns="50" /></p>
  <p><label>Address</label><wx:AddressControl id="uccAddress" runat="server" Property="IndWasteNode.Address" ReadOnly="true" Columns="50" /></p>
</wx:GroupBox>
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
