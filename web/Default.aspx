<%@ Page Language="C#" %>
<html>
<head><title>Industrial Waste</title><link rel="stylesheet" href="Site.css" /></head>
<body>
<h1>Industrial Waste</h1>
<h2>Backflow Preventer</h2>
<ul>
  <li><a id="CreateIWBF" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteBackflowApplet">Create a backflow preventer</a></li>
  <li><a id="LookupIWBF" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteBackflow">Look up backflow preventers</a></li>
</ul>
<!-- IWMH -->
<!-- /IWMH -->

<!-- IWLS -->
<h2>Lift Station</h2>
<ul>
  <li><a id="CreateIWLS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteLiftStationApplet">Create a lift station</a></li>
  <li><a id="LookupIWLS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteLiftStation">Look up lift stations</a></li>
</ul>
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
