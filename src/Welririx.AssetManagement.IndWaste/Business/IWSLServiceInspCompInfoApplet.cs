/*
 * Service-line version of the inspection component info applet. It names the service-line
 * inspection type class for the base class. After the base defaults are set, SetDefaultValues also
 * registers that class in CompList under "InspType" and returns the base result unchanged.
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
	#region Summary
	/// IWSLServiceInspCompInfoApplet
	#endregion Summary

	public class IWSLServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet 
	{
        protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType", "InspType");
            return result;
        }
		#region Rules
        #endregion
	}
}
