/*
 * Drives the IWMH update-inspection screen by naming the user control to load, the IWMH monikers
 * and companion applets the base update applet uses, and three IWMH business objects registered in
 * CompList. Each SwapRule_ method fills one tab with a matching IndWasteManhole control through
 * FillTab. It passes the viewer context's source ID and the tab key received as the first
 * argument. The Usage rule also refreshes the resource usage grid once its tab has loaded.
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
	public class IWMHUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
        /// <summary>
        /// PageUrl holds the full path from PagePath, while m_PAGE_UPDATESERVINSPNAME holds only
        /// the file name; both must name the same control.
        /// </summary>
        protected override string PageUrl { get { return base.PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp.ascx"; } }
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "IWMHUpdateServiceInsp.ascx"; } }
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Manhole/Inspections/"; } }
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.IndWaste.IWMHIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeDetail"; } }
        protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.IndWaste.IWMHCreateServiceInspObsApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.IndWaste.IWMHOpenInstructionApplet"; } }
        
        #region SetDefaultValues

        protected override Result SetDefaultValues()
        {
            Result theResult;
            theResult = base.SetDefaultValues();
            // These are the same three moniker and key pairs as the first three in
            // IWMHCreateServiceInspApplet, added after the base defaults; the base Result is
            // returned.
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspection", "ServiceInsp");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHIndexHistoryCollection", "IndexHistories");
            base.CompList.Add("Welririx.AssetManagement.IndWaste.IWMHServiceInspectionType", "ServiceInspType");
            return theResult;
        }

        #endregion SetDefaultValues

        #region TabRules

        /// <summary>
        /// keys[0] must be the tab key as a string: an empty keys array throws
        /// IndexOutOfRangeException and a non-string value throws InvalidCastException. FillTab's
        /// Result replaces the Success start value.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result localResult = Result.Success;
            // Each tab control lives under PagePath/IndWasteManhole with the
            // IWMHUpdateServiceInsp_ prefix; this tab uses the _Info control.
            localResult = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp_Info.ascx");

            return localResult;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result localResult = Result.Success;
            localResult = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp_Safety.ascx");

            return localResult;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result localResult = Result.Success;
            localResult = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp_Attach.ascx");

            return localResult;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result localResult = Result.Success;
            localResult = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp_Comments.ascx");

            return localResult;
        }

        /// <summary>
        /// keys[0] must be a string here too, as in the other tab rules.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result localResult = Result.Success;
            localResult = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp_Usage.ascx");

            // The grid is refreshed only after FillTab succeeds. If the fill fails, its Result is
            // returned without a refresh, and a refresh failure is merged into the fill Result
            // with +=.
            if (localResult.IsSuccess)
            {
                localResult += this.RefreshResourceUsageGrid();
            }

            return localResult;
        }

        /// <summary>
        /// Unlike Usage, this rule does no further work after filling the _Schedules tab.
        /// </summary>
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result localResult = Result.Success;
            localResult = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/IndWasteManhole/IWMHUpdateServiceInsp_Schedules.ascx");

            return localResult;
        }
        #endregion TabRules
    }
}
