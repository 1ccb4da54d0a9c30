/*
 * Adapts the base index-info applet to industrial waste. It supplies an asset type code, the index
 * moniker, and an index collection component registered as "InspIndexes".
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceInspIndexInfoApplet.
    /// </summary>
    public class IWMNServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
    {
        /// <summary>
        /// Same value that IWMNInspectionTypeApplet returns for its asset type.
        /// </summary>
        protected override int m_AssetType { get { return 81; } }

        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndex"; }
        }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Registers the collection form, while m_MON_SERVINSPNDX names the single index type.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndexCollection", "InspIndexes");

            return result;
        }
    }
}
