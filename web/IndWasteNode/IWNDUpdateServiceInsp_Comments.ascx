<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><label>Comments</label><wx:HTMLComments id="HTMLComments1" runat="server" Property="ServiceInsp.Comments" Columns="60" /></p>
