<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMSUpdateServiceInsp_Comments" %>
<wx:TabPage id="tpInfo" runat="server">
<wx:GroupBox id="CommentGroupBox" runat="server" GroupingText="Comments">
  <wx:HTMLComments id="HTMLComments1" runat="server" Property="ServiceInsp.Comments" Columns="60" />
</wx:GroupBox>
<wx:Grid id="gdSafetyMessage" runat="server" Visible="false">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
</wx:Grid>
</wx:TabPage>
