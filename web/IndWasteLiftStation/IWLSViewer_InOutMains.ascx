<%@ Control Language="C#" Inherits="System.Web.UI.UserControl" %>
<wx:GroupBox id="GBInOutMains" runat="server" GroupingText="Mains In and Out">
  <wx:Grid id="gdInOutMains" runat="server">
    <wx:GridColumn id="gcInOut" runat="server" Header="In/Out" />
    <wx:GridColumn id="gcDirection" runat="server" Header="Direction" />
    <wx:GridColumn id="gcFromType" runat="server" Header="From Type" />
    <wx:GridColumn id="gcFromID" runat="server" Header="From ID" />
    <wx:GridColumn id="gcToType" runat="server" Header="To Type" />
    <wx:GridColumn id="gcToID" runat="server" Header="To ID" />
    <wx:GridColumn id="gcParallelLineNumber" runat="server" Header="Line" />
    <wx:GridColumn id="gcDiameter" runat="server" Header="Diameter" />
    <wx:GridColumn id="gcMaterial" runat="server" Header="Material" />
    <wx:GridColumn id="gcDescription" runat="server" Header="Description" />
    <wx:GridColumn id="gcQualifier" runat="server" Header="Qualifier" />
  </wx:Grid>
</wx:GroupBox>
