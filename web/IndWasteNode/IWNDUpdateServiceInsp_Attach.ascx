<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><label>Attachments</label><wx:AttachmentsCtl id="AttachmentsCtl1" runat="server" Property="ServiceInsp.Attachments" Columns="60" /></p>
