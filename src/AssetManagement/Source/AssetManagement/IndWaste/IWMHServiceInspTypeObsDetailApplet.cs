/*
 * Leaves the base observation detail applet unchanged apart from SetDefaultValues, which first
 * runs the base defaults and then registers the IWMH inspection-type observation moniker under
 * InspTypeObs.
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
using Welririx.UI.Base.Navigator;
using Welririx.UI.Base.Navigator.Controls;
using Welririx.AssetManagement;
using Welririx.Address;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{
        #region SetDefaultValues

        protected override Result SetDefaultValues()
        {
            Result theResult;
            theResult = base.SetDefaultValues();
            // IWMHInspectionTypeApplet registers this moniker under a different key,
            // ServInspTypeObs.
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObservation", "InspTypeObs");
            return theResult;
        }

        #endregion SetDefaultValues

    }
}
