/*
 * Specializes the base create-service-detail applet for industrial waste. It supplies its own
 * type-detail moniker and detail-popup applet name. After the base defaults are set, it adds one
 * more component to CompList.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNCreateServiceTypeDetailApplet.
    /// </summary>
    public class IWMNCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeDetail"; } }
		
        /// <summary>
        /// Names the popup applet that IWMNServiceDetailPopApplet defines in this namespace.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP { get
                { return "Welririx.AssetManagement.IndWaste.IWMNServiceDetailPopApplet"; } 
        } 

        /// <summary>
        /// Sets component list with object references.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // Runs after the base call so the base's components are registered first.
            // "ServiceInspDetail" is the ID used to fetch this component from CompList.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionDetail", "ServiceInspDetail");

            // The base result is returned unchanged. The Add above does not affect it.
            return result;
        }

    }
}
