using System;
using System.Web.UI;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.Grd;
using Welririx.Workflow.Web;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Business;
using Welririx.Core.Data;
using AssetManagement;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNUpdateServiceInspApplet.
    /// </summary>
    public class IWMNUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {

        /// <summary>
        /// Page for Information Update Control
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNUpdateServiceInsp.ascx"</value>
        protected override string PageUrl
        {
            // Composed from PagePath. m_PAGE_UPDATESERVINSPNAME holds the bare file name and must
            // stay equal to the last segment of this path.
            get { return PagePath + "/IndWasteMain/IWMNUpdateServiceInsp.ascx"; }
        }

        /// <summary>
        /// Page for Information Update Control
        /// </summary>
        /// <value>"IWMNUpdateServiceInsp.ascx"</value>
        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get { return "IWMNUpdateServiceInsp.ascx"; }
        }

        /// <summary>
        /// Index History Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNIndexHistory"</value>
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNIndexHistory"; }
        }

        /// <summary>
        /// Service Insp Type Index Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndex"</value>
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndex"; }
        }

        /// <summary>
        /// Service Insp Info Tab box Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeDetail"</value>
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// Create Service Insp Obs Applet
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNCreateServiceInspObsApplet"</value>
        protected override string m_APP_CREATEOBS
        {
            // Names IWMNCreateServiceInspObsApplet as a string; a rename of that class is not
            // caught at compile time.
            get { return "Welririx.AssetManagement.IndWaste.IWMNCreateServiceInspObsApplet"; }
        }

        /// <summary>
        /// Info Button for Update Service Insp
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNOpenInstructionApplet"</value>
        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNOpenInstructionApplet"; }
        }

        /// <summary>
        /// Inspection Type Access Group Path ("Asset Management/Industrial Waste/Main/Inspections/")
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            // Same permission prefix as in IWMNCreateServiceInspApplet; edit both together.
            get { return "Asset Management/Industrial Waste/Main/Inspections/"; }
        }

        #region Setup Default Values

        /// <summary>
        /// Set Default Value for the Applet
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        /// <remarks>Default Values for an applet are initialized here.</remarks>
        protected override Result SetDefaultValues()
        {
            // Base defaults first. Only three of the five components registered by
            // IWMNCreateServiceInspApplet are added here, with no observation entries.
            Result r = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType", "ServiceInspType");

            return r;
        }

        #endregion Setup Default Values

        #region Update Tabstrip Swaps
        /// <summary>
        /// Load Infomation Tab into the Update Service Insp Applet
        /// </summary>
        /// <param name="keys">object key tags to be load into applet controls.</param>
        /// <returns>Result</returns>
        public Result SwapRule_Information(params object[] keys)
        {
            // This initial Success is always replaced by the FillTab result on the next line.
            Result r = Result.Success;
            // keys[0] is cast to string. An empty array throws IndexOutOfRangeException, a
            // non-string first argument throws InvalidCastException, and a null first element
            // passes through as null.
            r = FillTab(VContext.SourceID, (string)keys[0], base.PagePath + "/IndWasteMain/IWMNUpdateServiceInsp_Info.ascx");

            return r;
        }

        /// <summary>
        /// Load Safety Information Tab into the Update Service Insp Applet
        /// </summary>
        /// <param name="keys">object key tags to be load into applet controls.</param>
        /// <returns>Result</returns>
        public Result SwapRule_Safety(params object[] keys)
        {
            Result r = Result.Success;
            // Same key rules as SwapRule_Information; only the control file differs.
            r = FillTab(VContext.SourceID, (string)keys[0], base.PagePath + "/IndWasteMain/IWMNUpdateServiceInsp_Safety.ascx");

            return r;
        }

        /// <summary>
        /// Load Attachments Tab into the Update Service Insp Applet
        /// </summary>
        /// <param name="keys">object key tags to be load into applet controls.</param>
        /// <returns>Result</returns>
        public Result SwapRule_Attachments(params object[] keys)
        {
            Result r = Result.Success;
            // Same key rules as SwapRule_Information; only the control file differs.
            r = FillTab(VContext.SourceID, (string)keys[0], base.PagePath + "/IndWasteMain/IWMNUpdateServiceInsp_Attach.ascx");

            return r;
        }

        /// <summary>
        /// Load Comments Tab into the Update Service Insp Applet
        /// </summary>
        /// <param name="keys">object key tags to be load into applet controls.</param>
        /// <returns>Result</returns>
        public Result SwapRule_Comments(params object[] keys)
        {
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], base.PagePath + "/IndWasteMain/IWMNUpdateServiceInsp_Comments.ascx");

            return r;
        }

        /// <summary>
        /// Load Usage Tab into the Update Service Insp Applet
        /// </summary>
        /// <param name="keys">object key tags to be load into applet controls.</param>
        /// <returns>Result</returns>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string)keys[0], base.PagePath + "/IndWasteMain/IWMNUpdateServiceInsp_Usage.ascx");
            // The usage grid is refreshed only after the tab loaded successfully; a failed FillTab
            // result is returned with no refresh.
            if (r.IsSuccess)
            {
                // The refresh result is combined with the load result rather than replacing it.
                r+= RefreshResourceUsageGrid();
            }
            return r;
        }

        /// <summary>
        /// Load Schedules Tab into the Update Service Insp Applet
        /// </summary>
        /// <param name="keys">object key tags to be load into applet controls.</param>
        /// <returns>Result</returns>
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result r = Result.Success;
            // Same key rules as SwapRule_Information; only the control file differs.
            r = FillTab(VContext.SourceID, (string)keys[0], base.PagePath + "/IndWasteMain/IWMNUpdateServiceInsp_Schedules.ascx");

            return r;
        }
        #endregion
    }
}
