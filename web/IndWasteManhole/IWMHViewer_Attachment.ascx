<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHViewer_Attachment" %>
<p><label>Attachments</label><wx:AttachmentsCtl id="acAssetAttachment" runat="server" Property="IndWasteManhole.Attachments" Columns="60" /></p>
