namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;

    /// <summary>
    /// Industrial Waste Backflow Preventer asset.
    /// </summary>
    public interface IIndWasteBackflowPreventer : IAsset
    {
        string BackflowType { get; set; }
    }

    /// <summary>
    /// Industrial Waste Backflow Preventer asset component (asset type 79).
    /// </summary>
    public class IndWasteBackflowPreventer : Asset, IIndWasteBackflowPreventer
    {
        public string BackflowType { get; set; }
        public double? Size { get; set; }
        public string SizeUOM { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNumber { get; set; }
        public string IndWasteMain { get; set; }
        public string ServiceLine { get; set; }
    }
}
