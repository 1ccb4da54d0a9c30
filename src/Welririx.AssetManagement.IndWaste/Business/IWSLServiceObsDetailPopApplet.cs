/*
 * Service-line version of the observation detail pop-up. It only names the observation class and
 * the page-select and create-detail applets. It adds nothing to CompList, so it keeps the base
 * class setup as it is.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.AssetManagement;
using Welririx.Maintenance;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Logging;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.IndWaste
{
	#region Summary
	/// IWSLServiceObsDetailPopApplet
	#endregion Summary

	public class IWSLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet 
	{
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionObservation"; } }

        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLCreateServiceTypeDetailApplet"; } }
        
		#region Rules
        #endregion
	}
}
