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
<h2>Main</h2>
<ul>
  <li><a id="CreateIWMN" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteMainApplet">Create a main</a></li>
  <li><a id="LookupIWMN" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteMain">Look up mains</a></li>
</ul>
<!-- /IWMN -->

<!-- IWMS -->
<!-- /IWMS -->

<!-- IWND -->
<!-- /IWND -->

<!-- IWSL -->
<!-- /IWSL -->

</body>
</html>
