namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Industrial Waste Service Line asset: a connection tapped off a main (MainLine).
    /// </summary>
    public interface IIndWasteServiceLine : IAsset
    {
        AssetReference MainLine { get; set; }
        double? Diameter { get; set; }
        double? TapDistance { get; set; }
        string TapFrom { get; set; }
        string AddressQualifier { get; set; }
    }

    /// <summary>
    /// Industrial Waste Service Line asset component (asset type 85); its main is stored as the main's key.
    /// </summary>
    public class IndWasteServiceLine : Asset, IIndWasteServiceLine
    {
        AssetReference mainLine = new AssetReference { AssetType = new AssetTypeReference { AssetType = 81 } };

        // Set through the interface only, so that a lookup does not take the reference for a criterion.
        public AssetReference MainLine { get { return mainLine; } }
        AssetReference IIndWasteServiceLine.MainLine { get { return mainLine; } set { mainLine = value; } }
        // A new reference per key, so that an ID read for another main is not kept.
        public int MainLineKey { get { return mainLine.AssetKey; } set { mainLine = new AssetReference { AssetKey = value, AssetType = mainLine.AssetType }; } }
        public double? Diameter { get; set; }
        public double? TapDistance { get; set; }
        public string TapFrom { get; set; }
        public string AddressQualifier { get; set; }

        public string DiameterUOM { get; set; }
        public string TapDistanceUOM { get; set; }
        public double? Length { get; set; }
        public string LengthUOM { get; set; }
        public double? PropertyDepth { get; set; }
        public string PropertyDepthUOM { get; set; }
        public string ServiceLineType { get; set; }
        public string PipeType { get; set; }
        public string ServiceType { get; set; }
        public string SurfaceCover { get; set; }
        public string MunicipalCond { get; set; }
        public string OwnerCond { get; set; }
        public int? NoOfTaps { get; set; }
        public string Cleanout { get; set; }
        public string ServiceLine { get; set; }
    }

    /// <summary>
    /// The service lines of the main whose key is MainLine.
    /// </summary>
    public interface IIndWasteServiceLineCollection : System.Collections.IEnumerable
    {
        int MainLine { get; set; }
        int Count { get; }
        Result Load();
    }

    public class IndWasteServiceLineCollection : BusinessCollection<IndWasteServiceLine>, IIndWasteServiceLineCollection
    {
        public int MainLine { get; set; }

        public override Result Load()
        {
            int main = MainLine;
            Result r = LoadAll(row => Store.Same(Store.Get(row, "MainLineKey"), main));
            return r.IsNoDataFound ? Result.Success : r;
        }
    }
}
