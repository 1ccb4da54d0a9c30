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
<h2>Miscellaneous</h2>
<ul>
  <li><a id="CreateIWMS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.IndWasteMiscellaneousApplet">Create a miscellaneous asset</a></li>
  <li><a id="LookupIWMS" href="Applet.axd?moniker=Welririx.AssetManagement.IndWaste.LookupIndWasteMiscellaneous">Look up miscellaneous assets</a></li>
</ul>
<!-- /IWMS -->

<!-- IWND -->
<!-- /IWND -->

<!-- IWSL -->
<!-- /IWSL -->

</body>
</html>
