/*
 * Adapts the base service-detail popup to industrial waste. It names the inspection-detail
 * component and the page-select and create-detail applets to use. It then adds the
 * inspection-detail component to CompList after the base defaults.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServiceDetailPopApplet.
    /// </summary>
    public class IWMNServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
    {
        protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionDetail"; } }
        
        /// <summary>
        /// Both names refer to applets defined in this namespace.
        /// </summary>
        protected override string m_APP_SERVINSPDETAILPAGESEL { get  { return "Welririx.AssetManagement.IndWaste.IWMNServiceDetailPageSelectApplet"; } } 
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWMNCreateServiceTypeDetailApplet"; } } 

        protected override Result SetDefaultValues() 
        {
            Result result = base.SetDefaultValues();

            // Uses the same moniker as m_MON_SERVINSPDETAIL, stored under the ID
            // "ServiceInspDetail".
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionDetail", "ServiceInspDetail");

            // The base result is returned as is.
            return result;
        }
    }
}
