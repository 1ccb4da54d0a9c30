using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceInspTypeInfoApplet.
    /// </summary>
    public class IWNDServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        // Access Group stuff
        override protected int    m_InspTypeParentAccessGroupKey		{ get { return 3812; } }
        /// <summary>
        /// The path keeps its trailing slash and is paired with the parent access group key above.
        /// Both overrides are read by the base applet.
        /// </summary>
        override protected string m_InspTypeAccessGroupPath				{ get { return "Asset Management/Industrial Waste/Node/Inspections/"; } }
        override protected string m_MON_SERVINSPTYPE                    { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType"; } }
        #region Welririx Generated Methods

        /// <summary>
        /// Sets Default Values and Loads Default Components
        /// </summary>
        /// <returns>Result of DefaultValues</returns>
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            // Add in object 
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType", "InspType");
            // The single type and its collection are both registered. Their IDs "InspType" and
            // "InspTypes" differ only by the final letter.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeCollection", "InspTypes");

            return res;
        }
        #endregion

    }
}
