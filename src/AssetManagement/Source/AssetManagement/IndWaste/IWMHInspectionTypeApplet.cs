/*
 * Adapts the base inspection-type maintenance applet to IWMH. It supplies an asset type number,
 * four business-object monikers for types, indexes, observations and severities, and the type
 * names of eight info and detail applets used by AssetInspectionTypeApplet. SetDefaultValues keeps
 * the base defaults and then registers four IWMH monikers in CompList under short keys. The class
 * holds no state of its own.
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
	public class IWMHInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
        /// <summary>
        /// IWMHLookupServiceInspApplet and IWMHServiceInspIndexInfoApplet return the same number;
        /// keep the three equal when changing it.
        /// </summary>
        protected override int m_AssetType { get { return 82; } }
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeIndex"; } }

        /// <summary>
        /// Each type name below must match a class in this namespace; note that
        /// m_APP_SERVINSPTYPEINFO names IWMHServInspTypeDetailApplet while m_APP_SERVINSPTYPEDETAIL
        /// names IWMHServiceTypeDetailPageApplet.
        /// </summary>
        protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspTypeInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.IndWaste.IWMHServInspTypeDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspIndexInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceTypeDetailPageApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspTypeObsInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspTypeObsDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspTypeObsSevInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspCompInfoApplet"; } }

        #region SetDefaultValues

        /// <summary>
        /// The base defaults come first, and the base Result is what is returned, so the four Add
        /// calls never affect it.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result theResult;
            theResult = base.SetDefaultValues();
            // Some keys differ from those other applets give the same moniker: this observation
            // moniker is ServInspTypeObs here but InspTypeObs in
            // IWMHServiceInspTypeObsDetailApplet.
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObservation", "ServInspTypeObs");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObSeverity", "ServInspTypeSev");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType", "ServiceInspType");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeComp", "ServInspTypeComp");
            return theResult;
        }

        #endregion SetDefaultValues
    }
}
