<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWMHViewer_Comments" %>
<p><label>Comments</label><wx:HTMLComments id="HTMLComments1" runat="server" Property="IndWasteManhole.Comments" Columns="60" /></p>
