<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<wx:GroupBox id="GBComponents" runat="server" GroupingText="Components">
  <wx:Grid id="gdComponents" runat="server" Bind="IndWasteLiftStation.IWLSLinkComponents" KeyField="ComponentType.Code" DeleteRule="DeleteGridData"
    AddComponent="Welririx.AssetManagement.IndWaste.IWLSLinkComponent" Choices="Welririx.AssetManagement.IndWaste.IWLSComponentType">
    <wx:GridColumn id="gcComponentType" runat="server" Header="Component Type" Field="ComponentType.Code" />
  </wx:Grid>
</wx:GroupBox>
