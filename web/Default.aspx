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
<!-- /IWLS -->

<!-- IWMN -->
<!-- /IWMN -->

<!-- IWMS -->
<!-- /IWMS -->

<!-- IWND -->
<!-- /IWND -->

<!-- IWSL -->
<h2>Service Line</h2>
<ul>
  <li><a id="CreateIWSL" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteServiceLineApplet">Create a service line</a></li>
  <li><a id="LookupIWSL" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteServiceLine">Look up service lines</a></li>
</ul>
<!-- /IWSL -->

</body>
</html>
