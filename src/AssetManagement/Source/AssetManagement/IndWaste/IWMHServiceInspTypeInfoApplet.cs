/*
 * Supplies the base inspection-type info applet with the IWMH parent access-group key, the
 * access-group path for inspection types and the inspection-type moniker. It then registers both
 * the single and the collection inspection-type monikers in CompList.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;

using Welririx.Core;
using Welririx.Core.Web;
using Welririx.Core.Security;
using Welririx.Core.Base;
using Welririx.Core.Business;
using Welririx.Core.Validation;
using Welririx.Core.Search;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Base.Navigator;
using Welririx.UI.Base.Navigator.Controls;
using Welririx.AssetManagement;
using Welririx.Address;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
        /// <summary>
        /// A fixed key, not computed from the path below; changing the path leaves this key as it
        /// is.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey { get { return 3806; } }
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Manhole/Inspections/"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType"; } }

        #region SetDefaultValues

        protected override Result SetDefaultValues()
        {
            Result theResult;
            theResult = base.SetDefaultValues();
            // The single object goes under InspType and the collection under InspTypes, both added
            // after the base defaults.
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType", "InspType");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeCollection", "InspTypes");
            return theResult;
        }

        #endregion SetDefaultValues
    }
}
