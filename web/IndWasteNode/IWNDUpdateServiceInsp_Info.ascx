<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWNDUpdateServiceInsp_Info" %>
<wx:TabPage id="tpInfo" runat="server">
<wx:GroupBox id="scheduleGroupBox" runat="server" GroupingText="Information">
  <p><label>Scheduled Date</label><wx:EditBox id="scheduledDateEditBox" runat="server" Property="ServiceInsp.ScheduledDate" /></p>
  <p><label>Start Date</label><wx:EditBox id="startDateEditBox" runat="server" Property="ServiceInsp.StartDate" /></p>
  <p><label>Completed Date</label><wx:EditBox id="completedDateEditBox" runat="server" Property="ServiceInsp.CompletedDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="expireDateEditBox" runat="server" Property="ServiceInsp.ExpireDate" /></p>
  <p><label>Crew</label><wx:EditBox id="crewEditBox" runat="server" Property="ServiceInsp.Crew" /></p>
  <p><label>Crew Leader</label><wx:EditBox id="crewLeaderEditBox" runat="server" Property="ServiceInsp.CrewLeader" /></p>
  <p><label>Completed By</label><wx:EditBox id="completedByEditBox" runat="server" Property="ServiceInsp.CompletedBy" /></p>
  <p><label>Plan</label><wx:EditBox id="ebPlanKey" runat="server" Property="ServiceInsp.PlanKey" /></p>
</wx:GroupBox>
<wx:Grid id="GridIndexes" runat="server">
  <wx:GridColumn Cell="gcIndex" runat="server" Header="Index" />
  <wx:GridColumn Cell="gcValue" runat="server" Header="Value" />
</wx:Grid>
<wx:Grid id="gdSafetyMessage" runat="server">
  <wx:GridColumn id="gcSafetyMessageKey" runat="server" Header="Key" />
  <wx:GridColumn id="gcSortOrder" runat="server" Header="Order" />
  <wx:GridColumn Cell="gcMessage" runat="server" Header="Safety Message" />
</wx:Grid>
</wx:TabPage>
