<%@ Page Language="C#" Inherits="Welririx.AssetManagement.IndWaste.IWNDCreateServiceInspection" %>
<html>
<head runat="server"><title>Create Service Inspection</title><link rel="stylesheet" href="../Site.css" /></head>
<body>
<form id="Form1" runat="server">
<a href="../Default.aspx">Home</a>
<h2><asp:Literal id="PageTitle" runat="server" /></h2>
<wx:GroupBox id="InspTypeGroupBox" runat="server" GroupingText="Inspection">
  <p><label>Asset ID</label><wx:AssetControl id="ACAsset" runat="server" Property="ServiceInsp.AssetID" Required="true" /></p>
  <p><label>Inspection Type</label><wx:EditBox id="inspTypeEditBox" runat="server" Property="ServiceInsp.InspectionTypeDescription" ReadOnly="true" Columns="40" />
     <wx:Button id="button2" runat="server" Text="Select Type" Rule="SelectInspectionType" />
     <wx:Button id="infoButton" runat="server" Text="Instructions" Rule="OpenInstruction" /></p>
  <p><label>Type Code</label><wx:EditBox id="inspType" runat="server" Property="ServiceInspType.Code" ReadOnly="true" /></p>
  <p><label>Type Description</label><wx:EditBox id="description" runat="server" Property="ServiceInspType.Description" ReadOnly="true" Columns="40" /></p>
  <p><label>Length</label><wx:EditBox id="assetLengthEditBox" runat="server" Property="ServiceInsp.AssetLength" Columns="6" />
     <wx:DropDownBox id="ddbLengthUOM" runat="server" Property="ServiceInsp.LengthUOM" /></p>
  <p><label>Width</label><wx:EditBox id="assetWidthEditBox" runat="server" Property="ServiceInsp.AssetWidth" Columns="6" />
     <wx:DropDownBox id="ddbWidthUOM" runat="server" Property="ServiceInsp.WidthUOM" /></p>
  <p><label>Plan</label><wx:EditBox id="ebPlanKey" runat="server" Property="ServiceInsp.PlanKey" /></p>
  <p><label>Service Request</label><wx:EditBox id="ebServiceRequest" runat="server" Property="ServiceInsp.ServiceRequest" /></p>
</wx:GroupBox>
<wx:GroupBox id="scheduleGroupBox" runat="server" GroupingText="Schedule">
  <p><label>Scheduled Date</label><wx:EditBox id="scheduledDateEditBox" runat="server" Property="ServiceInsp.ScheduledDate" /></p>
  <p><label>Start Date</label><wx:EditBox id="startDateEditBox" runat="server" Property="ServiceInsp.StartDate" /></p>
  <p><label>Completed Date</label><wx:EditBox id="completedDateEditBox" runat="server" Property="ServiceInsp.CompletedDate" /></p>
  <p><label>Expire Date</label><wx:EditBox id="expireDateEditBox" runat="server" Property="ServiceInsp.ExpireDate" /></p>
  <p><label>Crew</label><wx:EditBox id="crewEditBox" runat="server" Property="ServiceInsp.Crew" /></p>
  <p><label>Crew Leader</label><wx:EditBox id="crewLeaderEditBox" runat="server" Property="ServiceInsp.CrewLeader" /></p>
  <p><label>Completed By</label><wx:EditBox id="completedByEditBox" runat="server" Property="ServiceInsp.CompletedBy" /></p>
</wx:GroupBox>
<wx:GroupBox id="GBDetails" runat="server" GroupingText="Details">
  <wx:Button id="btnDetails" runat="server" Text="Enter Details" Rule="EnterDetails" />
  <wx:Grid id="gdDetails" runat="server" Rule="OpenDetail">
    <wx:GridColumn Cell="gcDetail" runat="server" Header="Detail" />
    <wx:GridColumn Cell="gcValue" runat="server" Header="Value" />
  </wx:Grid>
</wx:GroupBox>
<wx:GroupBox id="GBObservation" runat="server" GroupingText="Observations">
  <p><label>Observation</label><wx:EditBox id="ebObservation" runat="server" Property="ServiceInspObservation.ObservationDescription" ReadOnly="true" />
     <wx:Button id="btnObsSearch" runat="server" Text="Search" Rule="SearchObservation" /></p>
  <p><label>Severity</label><wx:EditBox id="ebSeverity" runat="server" Property="ServiceInspObservation.SeverityDescription" ReadOnly="true" />
     <wx:Button id="btnSevSearch" runat="server" Text="Search" Rule="SearchSeverity" /></p>
  <p><label>Component Type</label><wx:EditBox id="ebComponentType" runat="server" Property="ServiceInspObservation.ComponentType" ReadOnly="true" />
     <wx:Button id="btnCompSearch" runat="server" Text="Search" Rule="SearchComponentType" /></p>
  <p><label>Comments</label><wx:EditBox id="ebObsComments" runat="server" Property="ServiceInspObservation.Comments" Columns="50" /></p>
  <wx:Button id="btnAddObs" runat="server" Text="Add Observation" Rule="AddObservation" />
  <wx:Grid id="gdObservations" runat="server" Rule="OpenObservation">
    <wx:GridColumn Cell="gcObservation" runat="server" Header="Observation" />
    <wx:GridColumn Cell="gcSeverity" runat="server" Header="Severity" />
    <wx:GridColumn Cell="gcComponentType" runat="server" Header="Component Type" />
    <wx:GridColumn Cell="gcComments" runat="server" Header="Comments" />
  </wx:Grid>
</wx:GroupBox>
<wx:Grid id="gdSampleUnits" runat="server">
  <wx:GridColumn id="gridSampleKey" runat="server" Header="Sample" />
  <wx:GridColumn id="gridUnitNumber" runat="server" Header="Unit" />
  <wx:GridColumn id="gridDesc" runat="server" Header="Description" />
  <wx:GridColumn id="gridLength" runat="server" Header="Length" />
  <wx:GridColumn id="gridWidth" runat="server" Header="Width" />
  <wx:GridColumn id="gridArea" runat="server" Header="Area" />
</wx:Grid>
<wx:GroupBox id="CommentGroupBox" runat="server" GroupingText="Comments">
  <wx:HTMLComments id="HTMLComments1" runat="server" Property="ServiceInsp.Comments" Columns="60" />
  <p><label>Attachments</label><wx:AttachmentsCtl id="AttachmentsCtl1" runat="server" Property="ServiceInsp.Attachments" Columns="60" Rows="2" /></p>
</wx:GroupBox>
<wx:NavigationBar id="NavigationBar1" runat="server">
  <wx:Button id="previous1Button" runat="server" Text="Previous" Visible="false" />
  <wx:Button id="saveButton" runat="server" Text="Save" Rule="SaveRule" />
  <wx:Button id="closeButton" runat="server" Text="Close" Rule="Close" />
</wx:NavigationBar>
</form>
</body>
</html>
