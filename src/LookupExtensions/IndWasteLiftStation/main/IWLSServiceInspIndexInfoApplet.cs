/*
 * Configures the shared index info applet for lift stations with the asset type number and the
 * type index moniker, and registers the index collection as InspIndexes after the base setup.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		#region Protected Variables
        protected override int m_AssetType
        {
            get
            {
                // Must stay equal to the m_AssetType values in the lookup and inspection type
                // applets.
                return 80;
            }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeIndex";
            }
        }

		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeIndexCollection", "InspIndexes");

            return res;
        }

        #endregion
    }
}
