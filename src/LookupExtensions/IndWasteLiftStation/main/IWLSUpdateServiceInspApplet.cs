/*
 * Configures the shared update-service-inspection applet for lift stations and supplies the swap
 * rules that fill each tab of the update screen with a lift-station user control. The properties
 * return the control path and name, the access group path, the index history, type index and
 * detail monikers, and the create-observation and instruction applets it opens. SetDefaultValues
 * adds the inspection, its index histories and its type after the base setup. Every swap rule
 * passes VContext.SourceID and the tab ID from keys[0] to FillTab, with a control path built from
 * PagePath.
 */
using System;

using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.SearchResult;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
        #region Protected Variables

        protected override string PageUrl
        {
            get
            {
                // Same file name as m_PAGE_UPDATESERVINSPNAME; its code-behind class is
                // IWLSUpdateServiceInsp.
                return base.PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp.ascx";
            }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "IWLSUpdateServiceInsp.ascx";
            }
        } 

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Industrial Waste/Lift Station/Inspections/";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeDetail";
            }
        }

        protected override string m_APP_CREATEOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCreateServiceInspObsApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSOpenInstructionApplet";
            }
        }

        #endregion

        #region Lifetime Management

        protected override Result SetDefaultValues()
        {
            Result res;

            res = base.SetDefaultValues();
            
            // Same names and monikers as the first three entries in IWLSCreateServiceInspApplet,
            // without the observation entries.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType", "ServiceInspType");

            return res;
        }

        #endregion

        #region Rules
        
        /// <summary>
        /// keys[0] must be a string naming the tab to fill; with no keys the index throws, and a
        /// non-string value throws on the cast.
        /// </summary>
        public Result SwapRule_Information( params Object [] keys )
        {
            Result rRetVal = Result.Success;

            //fill the information tab with the information control
            rRetVal = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp_Info.ascx");
            
            return rRetVal;
       }

        public Result SwapRule_Safety( params Object [] keys )
        {
            Result rRetVal = Result.Success;

            //fill the safety tab with the safety control
            rRetVal = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp_Safety.ascx");
            
            return rRetVal;
        }

        public Result SwapRule_Attachments( params Object [] keys )
        {
            Result rRetVal = Result.Success;

            //fill the attachments tab with the attachments control
            rRetVal = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp_Attach.ascx");
            
            return rRetVal;
        }

        /// <summary>
        /// Each rule replaces the initial Success with FillTab's result; only the Usage rule adds a
        /// second step.
        /// </summary>
        public Result SwapRule_Comments( params Object [] keys )
        {
            Result rRetVal = Result.Success;

            //fill the comments tab with the comments control
            rRetVal = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp_Comments.ascx");
            
            return rRetVal;
        }

        public Result SwapRule_Usage( params object[] keys )
        {
            Result rRetVal = Result.Success;
            
            rRetVal = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp_Usage.ascx");
            // The resource usage grid is refreshed only after the tab loaded; += keeps a failed
            // refresh in the returned result.
            if(true == rRetVal.IsSuccess)
                rRetVal += RefreshResourceUsageGrid();

            return rRetVal;
        }

        public Result SwapRule_Schedules( params Object [] keys )
        {
            Result rRetVal = Result.Success;

            //fill the schedules tab with the schedules control
            rRetVal = FillTab(VContext.SourceID, (String)keys[0], PagePath + "/IndWasteLiftStation/IWLSUpdateServiceInsp_Schedules.ascx");
            
            return rRetVal;
        }

        #endregion
    }
}
