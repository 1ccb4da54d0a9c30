/*
 * Configures the base observation detail popup for IWMH with the service-inspection observation
 * moniker and the same page-select and create-detail applet type names that
 * IWMHServiceDetailPopApplet returns; it adds nothing to CompList.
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
    public class IWMHServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
    {
        /// <summary>
        /// This is IWMHServiceInspectionObservation, not the IWMHServiceInspectionTypeObservation
        /// moniker that the inspection-type screens use.
        /// </summary>
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionObservation"; } }
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMHCreateServiceTypeDetailApplet"; } }
    }
}
