/*
 * Supplies IWMH monikers and companion applet type names to the base create-observation applet,
 * and registers the IWMH service-inspection observation moniker in CompList under
 * ServiceInspObservation. The three search applet names match the ones IWMHCreateServiceInspApplet
 * returns, so both screens name the same IWMH search applets.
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
	public class IWMHCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
        /// <summary>
        /// IWMHServiceObsSeveritySearchApplet filters by the parent inspection type and, when a
        /// code is set, by observation code.
        /// </summary>
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.IndWaste.IWMHCompTypeSearchApplet"; } }
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspection"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.IndWaste.IWMHInspectionSampleUnit"; } }

        #region SetDefaultValues

        /// <summary>
        /// The base defaults are set first and the observation entry is added afterwards; the base
        /// Result is returned unchanged.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result theResult;
            theResult = base.SetDefaultValues();
            // Uses the same key, ServiceInspObservation, that IWMHCreateServiceInspApplet gives
            // this moniker.
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionObservation", "ServiceInspObservation");
            return theResult;
        }

        #endregion SetDefaultValues
    }
}
