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
<!-- /IWLS -->

<!-- IWMN -->
<!-- /IWMN -->

<!-- IWMS -->
<!-- /IWMS -->

<!-- IWND -->
<!-- /IWND -->

<!-- IWSL -->
<!-- /IWSL -->

</body>
</html>
