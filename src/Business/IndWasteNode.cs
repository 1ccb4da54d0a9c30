/*
 * Declares the industrial waste node asset as a marker interface over IAsset and a class adding
 * plain settable properties to Asset.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;

    /// <summary>
    /// Industrial Waste Node asset.
    /// </summary>
    public interface IIndWasteNode : IAsset
    {
    }

    /// <summary>
    /// Industrial Waste Node asset component (asset type 84).
    /// </summary>
    public class IndWasteNode : Asset, IIndWasteNode
    {
        public string UnitType { get; set; }
        public string FromEndpoint { get; set; }
        /// <summary>
        /// Null when not set; its unit is held in DistUOM.
        /// </summary>
        public double? DistanceFromEndpoint { get; set; }
        public string DistUOM { get; set; }
        public string Manufacturer { get; set; }
        public string ModelNumber { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// The main, service line and intersection are stored as plain strings.
        /// </summary>
        public string IndWasteMain { get; set; }
        public string ServiceLine { get; set; }
        public string Intersection { get; set; }
    }
}
