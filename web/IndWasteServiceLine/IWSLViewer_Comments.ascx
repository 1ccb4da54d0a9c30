<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><label>Comments</label><wx:HTMLComments id="HCComments" runat="server" Property="IndWasteServiceLine.Comments" Columns="60" /></p>
