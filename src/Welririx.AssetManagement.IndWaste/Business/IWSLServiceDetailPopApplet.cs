/*
 * Service-line version of the detail pop-up applet. It names the inspection detail component class
 * and the page-select and create-detail applets that the base class uses.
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
	/// <summary>
	/// Summary description for IWSLServiceDetailPopApplet.
	/// </summary>
	public class IWSLServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
        protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionDetail"; } }

        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWSLCreateServiceTypeDetailApplet"; } }
        
        /// <summary>
        /// The base defaults are set first. The service-line detail class is then registered under
        /// "ServiceInspDetail", the ID used to look it up in CompList. The base result is returned
        /// even when it failed.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }

	}
}
