/*
 * Points the shared type-observation info applet at the IndWaste observation moniker and at
 * IWMSServiceObsDetailPopApplet. After the base setup, it registers the observation collection and
 * the single observation in CompList.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;
using Welririx.UI;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMSServiceInspTypeObsInfoApplet.
	/// </summary>
	public class IWMSServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		#region  "Overrides and Abstracts"
		protected override string m_MON_SERVINSPTYPEOBS
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation"; }
		}
		protected override string m_APP_SERVDETAILPOP
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceObsDetailPopApplet"; }
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result theResult = base.SetDefaultValues();
			// Unlike the other applets here, the keys are the inherited members
			// m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than literals, so their text comes
			// from the base class.
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservationCollection",m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.IndWaste.IWMSServiceInspectionTypeObservation",m_CL_OBSERVATION);
			return theResult;
		}
	}
}
