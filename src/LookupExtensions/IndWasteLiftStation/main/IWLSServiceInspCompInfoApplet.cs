/*
 * Configures the shared component info applet for lift stations: it reads inspection types through
 * the type moniker and, after the base setup, registers that same moniker under InspType.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
	{
		#region Protected Variables
        protected override string m_MON_SERVTYPES
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType";
            }
        }
		#endregion

        #region Lifetime Management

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
