/*
 * Configures the shared inspection type info applet for lift stations: a fixed parent access group
 * key, the access group path, the type moniker, and, after the base setup, both a single type and
 * the type collection registered in CompList.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		#region Properties

        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                // Returned as a constant; nothing here ties it to the path below.
                return 3798;
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Industrial Waste/Lift Station/Inspections/";
            }
        }

        protected override string m_MON_SERVINSPTYPE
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
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeCollection", "InspTypes");

            return res;
        }

        #endregion
    }
}
