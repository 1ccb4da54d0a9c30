/*
 * Service-line version of the observation detail applet. SetDefaultValues keeps the base defaults
 * and result. It then registers the service-line observation class in CompList under
 * "InspTypeObs", the ID used to reach it later.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.AssetManagement;
using Welririx.Maintenance;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Context; 
using Welririx.Logging; 
using Welririx.Security.Authentication;
using Welririx.EventNotification.DataObjects;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWSLServiceInspTypeObsDetailApplet.
	/// </summary>
	public class IWSLServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation", "InspTypeObs");
            
            return result;
        }
		#region Rules
        #endregion
	}
}
