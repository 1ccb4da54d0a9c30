/*
 * Configures the shared severity info applet for lift stations with the type severity moniker and,
 * after the base setup, registers the severity collection under the name ObsSeverity.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{
		#region Protected Variables

        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObSeverity";
            }
        }
		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return res;
        }

        #endregion
    }
}
