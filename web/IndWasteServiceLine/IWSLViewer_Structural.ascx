<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWSLViewer_Structural" %>
<wx:GroupBox id="GBStructural" runat="server" GroupingText="Structural">
  <p><wx:Label id="LBNode" runat="server" Text="Main" CssClass="label" /><wx:EditBox id="Editbox1" runat="server" Property="IndWasteServiceLine.MainLine.ID" ReadOnly="true" /></p>
  <p><label>Address Qualifier</label><wx:AddressControl id="AddressControl1" runat="server" Property="IndWasteServiceLine.AddressQualifier" /></p>
  <p><label>Service Line Type</label><wx:EditBox id="EBServiceLineType" runat="server" Property="IndWasteServiceLine.ServiceLineType" /></p>
  <p><label>Pipe Type</label><wx:EditBox id="EBPipeType" runat="server" Property="IndWasteServiceLine.PipeType" /></p>
  <p><label>Service Type</label><wx:EditBox id="EBServiceType" runat="server" Property="IndWasteServiceLine.ServiceType" /></p>
  <p><label>Surface Cover</label><wx:EditBox id="EBSurfaceCover" runat="server" Property="IndWasteServiceLine.SurfaceCover" /></p>
  <p><label>Diameter</label><wx:EditBox id="EBDiameter" runat="server" Property="IndWasteServiceLine.Diameter" Columns="6" />
     <wx:DropDownBox id="ddbDiamUOM" runat="server" Property="IndWasteServiceLine.DiameterUOM" /></p>
  <p><label>Length</label><wx:EditBox id="EBLength" runat="server" Property="IndWasteServiceLine.Length" Columns="6" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="IndWasteServiceLine.LengthUOM" /></p>
  <p><label>Property Depth</label><wx:EditBox id="EBPropertyDepth" runat="server" Property="IndWasteServiceLine.PropertyDepth" Columns="6" />
     <wx:DropDownBox id="ddbPropUOM" runat="server" Property="IndWasteServiceLine.PropertyDepthUOM" /></p>
  <p><label>Municipal Condition</label><wx:EditBox id="EBMunicipal" runat="server" Property="IndWasteServiceLine.MunicipalCond" /></p>
  <p><label>Owner Condition</label><wx:EditBox id="EBOwnerCond" runat="server" Property="IndWasteServiceLine.OwnerCond" /></p>
  <p><label>Tap Distance</label><wx:EditBox id="EBTapDistance" runat="server" Property="IndWasteServiceLine.TapDistance" Columns="6" />
     <wx:DropDownBox id="ddbDistanceUOM" runat="server" Property="IndWasteServiceLine.TapDistanceUOM" /></p>
  <p><label>Tap From</label><wx:DropDownBox id="ddbDirection" runat="server" Property="IndWasteServiceLine.TapFrom">
     <asp:ListItem Value="" Text="" /><asp:ListItem Value="Upstream" /><asp:ListItem Value="Downstream" /></wx:DropDownBox></p>
  <p><label>Number of Taps</label><wx:EditBox id="EBNoOfTaps" runat="server" Property="IndWasteServiceLine.NoOfTaps" Columns="4" /></p>
  <p><label>Cleanout</label><wx:EditBox id="EBCleanout" runat="server" Property="IndWasteServiceLine.Cleanout" /></p>
</wx:GroupBox>
