<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWLSUpdateServiceInsp_Comments" %>
<wx:TabPage id="tpInfo" runat="server">
<wx:GroupBox id="CommentGroupBox" runat="server" GroupingText="Comments">
  <wx:HTMLComments id="HTMLComments1" runat="server" Property="ServiceInsp.Comments" Columns="60" />
</wx:GroupBox>
<wx:Grid id="gdSafetyMessage" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
  <wx:GridColumn Cell="gcMessage" runat="server" Header="Safety Message" />
</wx:Grid>
</wx:TabPage>
