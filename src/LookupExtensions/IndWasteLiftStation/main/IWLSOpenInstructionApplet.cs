/*
 * Points the shared open-instruction applet at the lift-station inspection type moniker, even
 * though the property is named m_MON_SERVINSP.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		#region Protected Variables
        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType";
            }
        }
		#endregion
	}
}
