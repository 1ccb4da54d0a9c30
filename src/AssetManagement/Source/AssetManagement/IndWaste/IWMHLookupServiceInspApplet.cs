/*
 * Configures the base inspection lookup applet with the IWMH lookup control path and asset type,
 * and deletes an IWMH service inspection by its number. The record is first loaded through a new
 * business component and is deleted only if that load found it.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Welririx.AssetManagement;

using Welririx.AssetManagement.IndWaste; 

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Base;
using Welririx.Core.Web;
using Welririx.Core.Validation;
using Welririx.Core.Data;
using Welririx.Core.Search;

using Welririx.UI.Web;
using Welririx.UI.Validation;
using Welririx.UI.Web.Controls;
using Welririx.UI.Base.Viewer;
using Welririx.UI.Base.UserInterface;
using Welririx.UI.Layout;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
	{
        protected override string PageUrl { get { return base.PagePath + "/IndWasteManhole/IWMHLookupServiceInsp.ascx"; } }
        protected override int m_AssetType { get { return 82; } }

        #region DeleteInspection

        protected override Result DeleteInspection(int InspKey)
        {
            Result theResult = Result.Success;
            IIWMHServiceInspection theInsp;
            // The component is created from its moniker string for the current user and cast to
            // IIWMHServiceInspection; the key must be set in InspectionNumber before LoadByKey.
            theInsp = (IIWMHServiceInspection)NewComponent("Welririx.AssetManagement.IndWaste.IWMHServiceInspection", this.CurrentUser);
            theInsp.InspectionNumber = InspKey;
            theResult = theInsp.LoadByKey();

            // A missing row is not an error here: with no data found, Delete is skipped and the
            // load Result is returned as it is.
            if (theResult.IsSuccess && !theResult.IsNoDataFound)
            {
                theResult = theInsp.Delete();
            }
            return theResult;
        }

        #endregion DeleteInspection
    }
}
