using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDServiceInspIndexInfoApplet.
    /// </summary>
    public class IWNDServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        /// <summary>
        /// Sent to the base as the int value of the enum, limiting the index list to industrial
        /// waste nodes.
        /// </summary>
        override protected int m_AssetType { get { return (int)AssetType.IndWasteNode; } }
        override protected string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeIndex"; } }

        #region Welririx Generated Methods

        /// <summary>
        /// Sets Default Values and Loads Default Components
        /// </summary>
        /// <returns>Result of DefaultValues</returns>
        protected override Result SetDefaultValues()
        {
            // The base runs first. The index collection is then registered as "InspIndexes", and
            // the base result is returned as is.
            Result res = base.SetDefaultValues();

            // Add in object 
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeIndexCollection", "InspIndexes");

            return res;
        }
        #endregion
    }
}
