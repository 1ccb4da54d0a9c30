/*
 * Configures the shared type detail applet for lift stations by adding the inspection type
 * component as InspType after the base setup.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		#region Protected Variables

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType", "InspType");

            return res;
        }
		#endregion
	}
}
