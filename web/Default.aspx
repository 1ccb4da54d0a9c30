<%@ Page Language="C#" %>
<html>
<head><title>Industrial Waste</title><link rel="stylesheet" href="Site.css" /></head>
<body>
<h1>Industrial Waste</h1>
<h2>Backflow Preventer</h2>
<ul>
  <li><a id="CreateIWBF" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteBackflowApplet">Create a backflow preventer</a></li>
  <li><a id="LookupIWBF" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteBackflow">Look up backflow preventers</a></li>
  <li><a id="CreateInspIWBF" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWBFCreateServiceInspApplet">Create a backflow preventer service inspection</a></li>
  <li><a id="LookupInspIWBF" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWBFLookupServiceInspApplet">Look up backflow preventer service inspections</a></li>
</ul>
<!-- IWMH -->
<h2>Manhole</h2>
<ul>
  <li><a id="CreateIWMH" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteManholeApplet">Create a manhole</a></li>
  <li><a id="LookupIWMH" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteManhole">Look up manholes</a></li>
  <li><a id="CreateInspIWMH" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWMHCreateServiceInspApplet">Create a manhole service inspection</a></li>
  <li><a id="LookupInspIWMH" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWMHLookupServiceInspApplet">Look up manhole service inspections</a></li>
</ul>
<!-- /IWMH -->

<!-- IWLS -->
<h2>Lift Station</h2>
<ul>
  <li><a id="CreateIWLS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteLiftStationApplet">Create a lift station</a></li>
  <li><a id="LookupIWLS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteLiftStation">Look up lift stations</a></li>
  <li><a id="CreateInspIWLS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWLSCreateServiceInspApplet">Create a lift station service inspection</a></li>
  <li><a id="LookupInspIWLS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWLSLookupServiceInspApplet">Look up lift station service inspections</a></li>
</ul>
<!-- /IWLS -->

<!-- IWMN -->
<h2>Main</h2>
<ul>
  <li><a id="CreateIWMN" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteMainApplet">Create a main</a></li>
  <li><a id="LookupIWMN" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteMain">Look up mains</a></li>
  <li><a id="CreateInspIWMN" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWMNCreateServiceInspApplet">Create a main service inspection</a></li>
  <li><a id="LookupInspIWMN" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWMNLookupServiceInspApplet">Look up main service inspections</a></li>
</ul>
<!-- /IWMN -->

<!-- IWMS -->
<h2>Miscellaneous</h2>
<ul>
  <li><a id="CreateIWMS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteMiscellaneousApplet">Create a miscellaneous asset</a></li>
  <li><a id="LookupIWMS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteMiscellaneous">Look up miscellaneous assets</a></li>
  <li><a id="CreateInspIWMS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWMSCreateServiceInspApplet">Create a miscellaneous asset service inspection</a></li>
  <li><a id="LookupInspIWMS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWMSLookupServiceInspApplet">Look up miscellaneous asset service inspections</a></li>
</ul>
<!-- /IWMS -->

<!-- IWND -->
<h2>Node</h2>
<ul>
  <li><a id="CreateIWND" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteNodeApplet">Create a node</a></li>
  <li><a id="LookupIWND" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteNode">Look up nodes</a></li>
  <li><a id="CreateInspIWND" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWNDCreateServiceInspApplet">Create a node service inspection</a></li>
  <li><a id="LookupInspIWND" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWNDLookupServiceInspApplet">Look up node service inspections</a></li>
</ul>
<!-- /IWND -->

<!-- IWSL -->
<h2>Service Line</h2>
<ul>
  <li><a id="CreateIWSL" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteServiceLineApplet">Create a service line</a></li>
  <li><a id="LookupIWSL" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteServiceLine">Look up service lines</a></li>
  <li><a id="CreateInspIWSL" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWSLCreateServiceInspApplet">Create a service line service inspection</a></li>
  <li><a id="LookupInspIWSL" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IWSLLookupServiceInspApplet">Look up service line service inspections</a></li>
</ul>
<!-- /IWSL -->

</body>
</html>
