/*
 * Configures the shared type detail page applet for lift stations: the create-detail applet it
 * opens and, after the base setup, the type detail collection registered as DetailLinks.
 */
namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	///		Summary description for IWLSServiceTypeDetailPageApplet.cs
	/// </summary>
	public class IWLSServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		#region Protected Variables
        protected override string m_APP_CREATESERVDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCreateServiceTypeDetailApplet";
            }
        }

		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeDetailCollection", "DetailLinks");

            return res;
        }

        #endregion
    }
}
