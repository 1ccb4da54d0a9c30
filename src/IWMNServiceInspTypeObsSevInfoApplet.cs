/*
 * Adapts the base severity-info applet to industrial waste. It names the observation severity
 * moniker and registers a severity collection as "ObsSeverity".
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceInspTypeObsSevInfoApplet.
    /// </summary>
    public class IWMNServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
    {
        protected override string m_MON_SERVINSPTYPEOBSEV
            { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Registers the collection form, while m_MON_SERVINSPTYPEOBSEV names the single
            // severity type.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return result;
        }
    }
}
