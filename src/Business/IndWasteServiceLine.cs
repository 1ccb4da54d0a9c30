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
    /// Industrial Waste Service Line asset component; its main is stored as the main's key.
    /// </summary>
    public class IndWasteServiceLine : Asset, IIndWasteServiceLine
    {
        AssetReference mainLine = new AssetReference { AssetType = new AssetTypeReference { AssetType = 81 } };

        public AssetReference MainLine { get { return mainLine; } set { mainLine = value; } }
        public int MainLineKey { get { return mainLine.AssetKey; } set { mainLine.AssetKey = value; } }
        public double? Diameter { get; set; }
        public double? TapDistance { get; set; }
        public string TapFrom { get; set; }
        public string AddressQualifier { get; set; }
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
