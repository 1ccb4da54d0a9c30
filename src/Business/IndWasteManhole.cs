/*
 * Declares the industrial waste manhole asset as a marker interface over IAsset and a class that
 * adds plain settable properties to Asset, with no logic of its own. Each nullable double
 * measurement is paired with a string holding its unit.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;

    /// <summary>
    /// Industrial Waste Manhole asset.
    /// </summary>
    public interface IIndWasteManhole : IAsset
    {
    }

    /// <summary>
    /// Industrial Waste Manhole asset component (asset type 82).
    /// </summary>
    public class IndWasteManhole : Asset, IIndWasteManhole
    {
        public string UnitType { get; set; }
        public string SurfaceCover { get; set; }
        /// <summary>
        /// Null means no depth is set; the number carries no unit by itself, so read it together
        /// with DepthUOM.
        /// </summary>
        public double? Depth { get; set; }
        public string DepthUOM { get; set; }
        public double? CoverDiameter { get; set; }
        public string CoverDiameterUOM { get; set; }
        public double? BarrelDiameter { get; set; }
        public string BarrelDiameterUOM { get; set; }
        /// <summary>
        /// Its unit is held in DistanceUOM, which does not follow the name of this property.
        /// </summary>
        public double? DistanceToHydrant { get; set; }
        public string DistanceUOM { get; set; }
        public string CoverType { get; set; }
        public string FrameType { get; set; }
        public string RingsMaterial { get; set; }
        public string ConeType { get; set; }
        public string WallMaterial { get; set; }
        public string BenchType { get; set; }
        public string ChannelType { get; set; }
        public string BaseType { get; set; }
        public string StepsMaterial { get; set; }
        public bool IsMetered { get; set; }
        public bool IsDropManhole { get; set; }
        public string Intersection { get; set; }
        public string ServiceLine { get; set; }
    }
}
