/*
 * Configures the shared update-service-inspection applet for industrial waste service lines, with
 * page paths, access group, type names and helper applet names. It registers the inspection,
 * index-history and inspection-type types in CompList. It also provides SwapRule_ methods that
 * each load one tab's control page through FillTab. The Usage tab then refreshes the resource
 * usage grid.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Infield;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWSLUpdateServiceInspApplet : AssetUpdateServiceInspApplet
	{
        protected override string PageUrl  {get {return this.PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp.ascx";}}
        /// <summary>
        /// Bare file name of the page whose full path PageUrl builds; the two must agree.
        /// </summary>
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "IWSLUpdateServiceInsp.ascx"; } }
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Service Line/Inspections/"; } }
        protected override string m_MON_INDXHIST {get {return "Welririx.AssetManagement.IndWaste.IWSLIndexHistory";}}
        protected override string m_MON_SERVINSPTYPEINDX {get {return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeIndex";}}
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeDetail"; } }
        /// <summary>
        /// Names the create-observation applet configured in IWSLCreateServiceInspObsApplet.
        /// </summary>
        protected override string m_APP_CREATEOBS {get {return "Welririx.AssetManagement.IndWaste.IWSLCreateServiceInspObsApplet";}}
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.IndWaste.IWSLOpenInstructionApplet"; } }

        /// <summary>
        /// Registers three types after the base defaults and returns the base Result unchanged. It
        /// omits the observation types that the create applet adds.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType", "ServiceInspType");
            return result;
        }

		/// <summary>
		/// Each SwapRule_ method casts keys[0] to a string and passes it as the target to FillTab,
		/// with VContext.SourceID and that tab's page. An empty keys array throws
		/// IndexOutOfRangeException, and a non-string key throws InvalidCastException. The initial
		/// Success is replaced by FillTab's Result.
		/// </summary>
		public Result SwapRule_Information(params object[] keys) 
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp_Info.ascx");
			
			return result;
		}

        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp_Safety.ascx");

            return result;
        }

		public Result SwapRule_Attachments(params object[] keys) 
		{
			Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp_Attach.ascx");

			return result;
		}

		public Result SwapRule_Comments(params object[] keys) 
		{
			Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp_Comments.ascx");
			
			return result;
		}

        /// <summary>
        /// The grid refresh runs only if the tab loaded. Its Result is combined with FillTab's, so
        /// a failed load returns that failure with no refresh.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys) 
        {
           	Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp_Usage.ascx");
            
            //do further searches, to fill inpectionresource grid
            if(result.IsSuccess)
                result += RefreshResourceUsageGrid();

            return result;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteServiceLine/IWSLUpdateServiceInsp_Schedules.ascx");

            return result;
        }

	}
}
