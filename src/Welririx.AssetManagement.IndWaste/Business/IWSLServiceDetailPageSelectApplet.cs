/*
 * Supplies the shared page-select applet with two values: the service inspection detail class name
 * and the bind name "IWSLServiceInspectionDetail". All other behaviour comes from the base class.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Logging;
using Welririx.Security.Authentication;
using Welririx.UI.Web.Context; 
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	#region Summary
	/// IWSLServiceDetailPageSelectApplet
	#endregion Summary

	public class IWSLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet 
	{
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionDetail"; } }
		protected override string m_BIND { get { return "IWSLServiceInspectionDetail"; } }
        
    }
}
