/*
 * Declares the industrial waste miscellaneous asset as a marker interface over IAsset and a class
 * that adds plain settable properties to Asset, with no logic of its own. Every nullable double
 * down to TotalUsage is followed by a string naming its unit.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;

    /// <summary>
    /// Industrial Waste Miscellaneous asset.
    /// </summary>
    public interface IIndWasteMiscellaneous : IAsset
    {
    }

    /// <summary>
    /// Industrial Waste Miscellaneous asset component (asset type 83).
    /// </summary>
    public class IndWasteMiscellaneous : Asset, IIndWasteMiscellaneous
    {
        public string UnitType { get; set; }
        public string Manufacturer { get; set; }
        public string ModelNumber { get; set; }
        public string SerialNumber { get; set; }
        public string Material { get; set; }
        public string Condition { get; set; }
        public string Surface { get; set; }
        public string Color { get; set; }
        /// <summary>
        /// Each dimension below is null when not set and is read together with the unit string that
        /// follows it.
        /// </summary>
        public double? Length { get; set; }
        public string LengthUOM { get; set; }
        public double? Width { get; set; }
        public string WidthUOM { get; set; }
        public double? Height { get; set; }
        public string HeightUOM { get; set; }
        public double? Diameter { get; set; }
        public string DiameterUOM { get; set; }
        public double? Weight { get; set; }
        public string WeightUOM { get; set; }
        public double? Depth { get; set; }
        public string DepthUOM { get; set; }
        public double? Elevation { get; set; }
        public string ElevationUOM { get; set; }
        public double? AverageMonthlyUsage { get; set; }
        public string AverageMonthlyUsageUOM { get; set; }
        public double? TotalUsage { get; set; }
        public string TotalUsageUOM { get; set; }
        /// <summary>
        /// IndWasteMain, ServiceLine and Intersection are held as plain strings, not as asset
        /// references.
        /// </summary>
        public string IndWasteMain { get; set; }
        public string ServiceLine { get; set; }
        public string Intersection { get; set; }

        // Name plate
        public double? Horsepower { get; set; }
        /// <summary>
        /// These name plate values have no paired unit string, unlike the measurements above, and
        /// each stays null until set.
        /// </summary>
        public double? Voltage { get; set; }
        public double? Amperage { get; set; }
        public double? RPM { get; set; }
        public string Phase { get; set; }
    }
}
