/*
 * Adapts the base type-detail page applet to industrial waste. It names the create-detail applet
 * and registers the type-detail collection as "DetailLinks".
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceTypeDetailPageApplet.
    /// </summary>
    public class IWMNServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
    {
        // override applet to create service insp. detail
        protected override string m_APP_CREATESERVDETAIL
        { get { return "Welririx.AssetManagement.IndWaste.IWMNCreateServiceTypeDetailApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Added after the base defaults. The base result is returned whatever this Add does.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeDetailCollection", "DetailLinks");

            return result;
        }

    }
}
