/*
 * Service-line version of the inspection-type detail applet. SetDefaultValues keeps the base
 * defaults and result, then registers the service-line inspection type class in CompList under
 * "InspType". Code that looks up that ID therefore gets the service-line class.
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
	/// Summary description for IWSLServInspTypeDetailApplet.
	/// </summary>
	public class IWSLServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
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
