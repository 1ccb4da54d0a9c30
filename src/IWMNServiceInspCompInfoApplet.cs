/*
 * Adapts the base component-info applet to industrial waste. It names the inspection type moniker
 * and registers that same type in CompList as "InspType" after the base defaults.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceInspCompInfoApplet.
    /// </summary>
    public class IWMNServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
    {
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType"; }
        }

        protected override Result SetDefaultValues() 
        {
            Result result = base.SetDefaultValues();

            // Repeats the moniker literal from m_MON_SERVTYPES as a separate string. Changing the
            // type means editing both.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType", "InspType");

            return result;
        }
    }
}
