using System.Data;

using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Dynamics;
using Welririx.UI;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet that updates service inspections for industrial waste miscellaneous assets.
	/// </summary>
	public class IWMSUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{
		#region Overrides and Abstracts
		protected override string PageUrl
		{
			// Keep in step with m_PAGE_UPDATESERVINSPNAME, which holds just the file name of this
			// path.
			get { return (this.PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp.ascx"); }
		}

		protected override string m_PAGE_UPDATESERVINSPNAME
		{
			get { return "IWMSUpdateServiceInsp.ascx";}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get { return "Asset Management/Industrial Waste/Miscellaneous/Inspections/"; }
		}

		protected override string m_MON_INDXHIST
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSIndexHistory"; }
		}
		protected override string m_MON_SERVINSPTYPEINDX
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeIndex"; }
		}
		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeDetail";}
		}
		protected override string m_APP_CREATEOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSCreateServiceInspObsApplet"; }
		}
		protected override string m_APP_INFOBUTTON
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSOpenInstructionApplet";}
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			// The base defaults are set first. The keys match those in
			// IWMSCreateServiceInspApplet, apart from the observation entries.
			Result theResult = base.SetDefaultValues();
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType","ServiceInspType");
			return theResult;
		}
		
		#region "method bindings"
		/// <summary>
		/// Rule mapping.  This is the rule that manages inspection information.
		/// </summary>
		/// <param name="keys">The parameter array passed in from caller rule. keys[0] is the target ID of the tab.</param>
		/// <returns>Result object</returns>
		public Result SwapRule_Information(params object[] keys)
		{
			Result theResult = Result.Success;
			// The source is read from the current context, while the target tab comes from the
			// caller.
			string sourceID = this.VContext.SourceID;
			// keys must hold at least one string. An empty array throws IndexOutOfRangeException,
			// and a value of another type throws InvalidCastException.
			string targetID = (string)keys[0];
			
			// Each tab loads its own control file under IndWasteMiscellaneous; the file name must
			// exist there.
			theResult = FillTab(sourceID,targetID, PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp_Info.ascx");
			
			return theResult;
		}
		/// <summary>
		/// Rule mapping.  This is the rule that manages inspection safety messages.
		/// </summary>
		public Result SwapRule_Safety(params object[] keys)
		{
			Result theResult = Result.Success;
			string sourceID = this.VContext.SourceID;
			string targetID = (string)keys[0];
			theResult = FillTab(sourceID,targetID, PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp_Safety.ascx");
			return theResult;
		}
		/// <summary>
		/// Rule mapping.  This is the rule that manages inspection attachments.
		/// </summary>
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result theResult = Result.Success;
			string sourceID = this.VContext.SourceID;
			string targetID = (string)keys[0];
			theResult = FillTab(sourceID,targetID, PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp_Attach.ascx");
			return theResult;
		}
		/// <summary>
		/// Rule mapping.  This is the rule that manages inspection comments.
		/// </summary>
		public Result SwapRule_Comments(params object[] keys)
		{
			Result theResult = Result.Success;
			string sourceID = this.VContext.SourceID;
			string targetID = (string)keys[0];
			theResult = FillTab(sourceID,targetID, PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp_Comments.ascx");
			return theResult;
		}
		/// <summary>
		/// Rule mapping.  This is the rule that manages the inspection resource usage.
		/// </summary>
		public Result SwapRule_Usage(params object[] keys)
		{
			Result theResult = Result.Success;
			string sourceID = this.VContext.SourceID;
			string targetID = (string)keys[0];
			theResult = FillTab(sourceID,targetID, PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp_Usage.ascx");

			// The grid is refreshed only after the tab has been filled, and its result is added to
			// the fill result.
			if(theResult.IsSuccess)
			{
				theResult += RefreshResourceUsageGrid();			
			}

			return theResult;
		}
		/// <summary>
		/// Rule mapping.  This is the rule that manages the schedules.
		/// </summary>
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result theResult = Result.Success;
			string sourceID = this.VContext.SourceID;
			string targetID = (string)keys[0];
			theResult = FillTab(sourceID,targetID, PagePath + "/IndWasteMiscellaneous/IWMSUpdateServiceInsp_Schedules.ascx");
			return theResult;
		}
		#endregion
	}
}
