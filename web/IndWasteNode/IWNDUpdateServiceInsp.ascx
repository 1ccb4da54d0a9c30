<%@ Control Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWNDUpdateServiceInsp" %>
<h2><asp:Literal id="PageTitle" runat="server" /></h2>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="btnSave" runat="server" Text="Save" Rule="DefaultUpdateRule" />
  <wx:Button id="btnAddObs" runat="server" Text="Add Observation" Rule="AddObservation" />
  <wx:Button id="infoButton" runat="server" Text="Instructions" Rule="OpenInstruction" />
</wx:NavigationBar>
<wx:GroupBox id="GroupBox1" runat="server" GroupingText="Inspection">
  <p><label>Inspection Number</label><wx:EditBox id="ebInspKey" runat="server" Property="ServiceInsp.InspectionNumber" ReadOnly="true" /></p>
  <p><label>Asset ID</label><wx:AssetControl id="ACAsset" runat="server" Property="ServiceInsp.AssetID" ReadOnly="true" /></p>
  <p><label>Inspection Type</label><wx:EditBox id="inspTypeEditBox" runat="server" Property="ServiceInsp.InspectionTypeDescription" ReadOnly="true" Columns="40" /></p>
  <p><label>Length</label><wx:EditBox id="assetLengthEditBox" runat="server" Property="ServiceInsp.AssetLength" Columns="6" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="ServiceInsp.LengthUOM" /></p>
  <p><label>Width</label><wx:EditBox id="assetWidthEditBox" runat="server" Property="ServiceInsp.AssetWidth" Columns="6" />
     <wx:DropDownBox id="ddbWidthUOM" runat="server" Property="ServiceInsp.WidthUOM" /></p>
</wx:GroupBox>
<wx:GroupBox id="GroupBox2" runat="server" GroupingText="Schedule">
  <p><label>Scheduled / Started</label><wx:EditBox id="scheduledDateEditBox" runat="server" Property="ServiceInsp.ScheduledDate" ReadOnly="true" />
     <wx:EditBox id="startDateEditBox" runat="server" Property="ServiceInsp.StartDate" ReadOnly="true" /></p>
  <p><label>Completed / Expires</label><wx:EditBox id="completedDateEditBox" runat="server" Property="ServiceInsp.CompletedDate" ReadOnly="true" />
     <wx:EditBox id="expireDateEditBox" runat="server" Property="ServiceInsp.ExpireDate" ReadOnly="true" /></p>
  <p><label>Crew / Leader / By</label><wx:EditBox id="crewEditBox" runat="server" Property="ServiceInsp.Crew" ReadOnly="true" />
     <wx:EditBox id="crewLeaderEditBox" runat="server" Property="ServiceInsp.CrewLeader" ReadOnly="true" />
     <wx:EditBox id="completedByEditBox" runat="server" Property="ServiceInsp.CompletedBy" ReadOnly="true" /></p>
</wx:GroupBox>
<wx:Grid id="GridIndexes" runat="server">
  <wx:GridColumn Cell="gcIndex" runat="server" Header="Index" />
  <wx:GridColumn Cell="gcValue" runat="server" Header="Value" />
</wx:Grid>
<wx:Grid id="gdDetails" runat="server" Rule="OpenDetail">
  <wx:GridColumn Cell="gcDetail" runat="server" Header="Detail" />
  <wx:GridColumn Cell="gcValue" runat="server" Header="Value" />
</wx:Grid>
<wx:Grid id="gdObservations" runat="server" Rule="OpenObservation">
  <wx:GridColumn Cell="gcObservation" runat="server" Header="Observation" />
  <wx:GridColumn Cell="gcSeverity" runat="server" Header="Severity" />
  <wx:GridColumn Cell="gcComponentType" runat="server" Header="Component Type" />
  <wx:GridColumn Cell="gcComments" runat="server" Header="Comments" />
</wx:Grid>
<wx:Grid id="gdSafetyMessage" runat="server"><wx:GridColumn Cell="gcMessage" runat="server" Header="Safety Message" /></wx:Grid>
<wx:GroupBox id="CommentGroupBox" runat="server" GroupingText="Comments">
  <wx:HTMLComments id="HTMLComments1" runat="server" Property="ServiceInsp.Comments" ReadOnly="true" Columns="60" />
  <wx:AttachmentsCtl id="AttachmentsCtl1" runat="server" Property="ServiceInsp.Attachments" ReadOnly="true" Columns="60" Rows="2" />
</wx:GroupBox>
<wx:TabPane id="tpInspViewer" runat="server">
  <wx:TabPage id="tabInfo" runat="server" Title="Information" Method="SwapRule_Information" />
  <wx:TabPage id="tabSchedules" runat="server" Title="Schedules" Method="SwapRule_Schedules" />
  <wx:TabPage id="tabAttach" runat="server" Title="Attachments" Method="SwapRule_Attachments" />
  <wx:TabPage id="tabComments" runat="server" Title="Comments" Method="SwapRule_Comments" />
  <wx:TabPage id="tabSafety" runat="server" Title="Safety" Method="SwapRule_Safety" />
  <wx:TabPage id="tabUsage" runat="server" Title="Usage" Method="SwapRule_Usage" />
</wx:TabPane>
