/*
 * Configures the shared create-detail applet for lift-station inspection types: the type detail
 * moniker, the detail pop-up applet it opens, and, after the base setup, an inspection detail
 * component registered as ServiceInspDetail.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		#region Protected Variables

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceDetailPopApplet";
            }
        }
		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();
            
            // IWLSServiceDetailPopApplet registers the same moniker under the same name.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionDetail", "ServiceInspDetail");

            return res;
        }

        #endregion
    }
}
