/*
 * Adapts the base inspection-type info applet to industrial waste. It supplies a parent
 * access-group key and path, the type moniker, and registers both a single inspection type and a
 * type collection in CompList.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceInspTypeInfoApplet.
    /// </summary>
    public class IWMNServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
    {

        /// <summary>
        /// The key and path are handed to the base applet for the inspection-type access group.
        /// Neither is read in this class, and the path ends with a slash.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey { get { return 3802; } }
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Main/Inspections/"; } }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType"; }
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The single type and its collection are registered under different IDs, so both can
            // be fetched separately.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeCollection", "InspTypes");

            return result;
        }
    }
}
