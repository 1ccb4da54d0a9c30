<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<p><label>Attachments</label><wx:AttachmentsCtl id="ACAttachments" runat="server" Property="IndWasteServiceLine.Attachments" Columns="60" /></p>
