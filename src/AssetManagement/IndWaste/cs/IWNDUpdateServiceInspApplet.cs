/*
 * Configures the generic update-inspection applet and switches the contents of its tabs. The
 * property overrides return the control path and name, the inspection-type access-group path, and
 * IndWaste type and applet names. SetDefaultValues adds three CompList entries after the base
 * defaults. Each SwapRule_ method loads one IndWasteNode control into a tab through FillTab,
 * passing the VContext source ID and the tab key from its first argument. The Usage tab also
 * refreshes its resource-usage grid after loading.
 */
using System.Data.SqlClient;
using System.Web;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.ePathway;
using Welririx.UI.Web.Controls;
using Welririx.Exceptions;
using Welririx.Utils;
using IC = Welririx.AssetManagement.IndWaste;

namespace Welririx.AssetManagement.IndWaste
{
    public class IWNDUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
    {
        #region Private Const
        protected override string PageUrl
        {
            get
            {
                // The file name repeats m_PAGE_UPDATESERVINSPNAME, so change both together; the
                // control it names has its code-behind in IWNDUpdateServiceInsp.
                return this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp.ascx";
            }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "IWNDUpdateServiceInsp.ascx";
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Industrial Waste/Node/Inspections/";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_CREATEOBS
        {
            get
            {
                // Names IWNDCreateServiceInspObsApplet in this namespace; the string is not
                // checked by the compiler, so renaming that class needs a change here.
                return "Welririx.AssetManagement.IndWaste.IWNDCreateServiceInspObsApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDOpenInstructionApplet";
            }
        }


        #endregion
        #region Private Methods

        protected override Result SetDefaultValues()
        {
            // Unlike the create applet, no observation types are registered here; the Add calls
            // run whatever _res holds, and the base result is returned.
            Result _res = base.SetDefaultValues();

            // Register the component and specific method that will be used through the portlet.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType", "ServiceInspType");


            return _res;
        }


        #endregion

        #region Public Methods
        /// <summary>
        /// keys[0] must be the string tab key: an empty array throws IndexOutOfRangeException and
        /// any other type throws InvalidCastException. The Information, Safety, Attachments,
        /// Comments and Schedules rules differ only in the control path passed to FillTab.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result _res = Result.Success;

            // _res is still Success here, so FillTab always runs; its result replaces _res and is
            // returned.
            if (_res.IsSuccess)
                _res = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp_Info.ascx");

            return _res;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result _res = Result.Success;

            if (_res.IsSuccess)
                _res = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp_Safety.ascx");

            return _res;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result _res = Result.Success;

            if (_res.IsSuccess)
                _res = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp_Attach.ascx");

            return _res;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result _res = Result.Success;

            if (_res.IsSuccess)
                _res = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp_Comments.ascx");

            return _res;
        }
        // Function to handle the change of the tab
        public Result SwapRule_Usage(params object[] keys)
        {

            Result _res = Result.Success;

            if (_res.IsSuccess)
                _res = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp_Usage.ascx");

            // Load grid data
            if (_res.IsSuccess)
                _res += this.RefreshResourceUsageGrid();

            return _res;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result _res = Result.Success;

            if (_res.IsSuccess)
                _res = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/IndWasteNode/IWNDUpdateServiceInsp_Schedules.ascx");

            return _res;
        }

        #endregion
    }

}
