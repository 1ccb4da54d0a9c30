/*
 * Points the base open-instruction applet at the industrial-waste-node service inspection type
 * component and overrides nothing else.
 */
namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDOpenInstructionApplet.
    /// </summary>
    public class IWNDOpenInstructionApplet : AssetOpenInstructionApplet
    {
        override protected string m_MON_SERVINSP     { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType"; } }
    }
}
