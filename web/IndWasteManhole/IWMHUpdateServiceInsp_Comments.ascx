<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHUpdateServiceInsp_Comments" %>
<wx:TabPage id="tpInfo" runat="server">
<wx:GroupBox id="CommentGroupBox" runat="server" GroupingText="Comments">
  <wx:HTMLComments id="HTMLComments1" runat="server" Property="ServiceInsp.Comments" Columns="60" />
</wx:GroupBox>
<%-- Columns the code-behind declares; this tab lists nothing, so they stay hidden. --%>
<asp:PlaceHolder id="phDeclared" runat="server" Visible="false">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" /><wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
</asp:PlaceHolder>
</wx:TabPage>
