/*
 * Gives the shared open-instruction applet the service-line inspection type class name. All other
 * behaviour comes from the base class.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.AssetManagement;
using Welririx.Maintenance;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;


namespace Welririx.AssetManagement.IndWaste
{
	#region Summary
	/// IWSLOpenInstructionApplet
	#endregion Summary

	public class IWSLOpenInstructionApplet : AssetOpenInstructionApplet 
	{
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType"; } }		
    }
}
