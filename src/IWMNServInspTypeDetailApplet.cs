namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNServInspTypeDetailApplet.
    /// </summary>
    public class IWMNServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
    {
        /// <summary>
        /// Sets component list with object references.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The "InspType" key is also used by the type-info and comp-info applets for this same
            // moniker.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType", "InspType");
            
            return result;
        }

    }
}
