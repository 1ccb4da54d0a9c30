/*
 * Gives the shared open-instruction applet a single override, m_MON_SERVINSP, which returns the
 * IndWaste service inspection type moniker.
 */
using Welririx.AssetManagement.Business;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx;
using Welririx.UI;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
	public class IWMSOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		#region Abstracts & Overrides
		protected override string m_MON_SERVINSP
		{
			get { return "Welririx.AssetManagement.IndWaste.IWMSServiceInspectionType"; }
		}
		#endregion
	}
}
