<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWNDUpdateServiceInsp_Schedules" %>
<wx:TabPage id="tpInfo" runat="server">
<h3>Inspection</h3>
<wx:Grid id="gIWNDSchedule" runat="server">
  <wx:GridColumn id="gcScheduled" runat="server" Header="Scheduled" />
  <wx:GridColumn id="gcStarted" runat="server" Header="Started" />
  <wx:GridColumn id="gcCompleted" runat="server" Header="Completed" />
  <wx:GridColumn id="gcCrew" runat="server" Header="Crew" />
</wx:Grid>
<h3>Employees</h3>
<wx:Grid id="gEmpSchedule" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
</wx:Grid>
<h3>Equipment</h3>
<wx:Grid id="gEqSchedule" runat="server" /><wx:Grid id="gPeqSchedule" runat="server" />
<wx:Grid id="gVehSchedule" runat="server" /><wx:Grid id="gFeqSchedule" runat="server" />
</wx:TabPage>
