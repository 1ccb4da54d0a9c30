/*
 * Reuses the base open-instruction applet and overrides only its service inspection moniker,
 * pointing it at the industrial waste inspection type.
 */
namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNOpenInstructionApplet.
    /// </summary>
    public class IWMNOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType"; } }
    }
}
