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
<h2>Node</h2>
<ul>
  <li><a id="CreateIWND" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteNodeApplet">Create a node</a></li>
  <li><a id="LookupIWND" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteNode">Look up nodes</a></li>
</ul>
<!-- /IWND -->

<!-- IWSL -->
<!-- /IWSL -->

</body>
</html>
