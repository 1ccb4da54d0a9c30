/*
 * Models a main as a pipe between two units and gives it identity, duplicate checks and a lookup
 * by those units. IndWasteMain keeps each unit and each direction in a reference object and
 * exposes its key, type or code as flat properties. Fill replaces the unit references before
 * loading. Add copies the units' IDs into ID and ID2. IsDuplicateID and LoadByID match on both
 * units' key and type and on ParallelLineNumber. IndWasteMainCollection loads mains filtered by an
 * upstream key, a downstream key, both or neither.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Industrial Waste Main asset: a pipe from an upstream unit (UnitID) to a downstream unit (UnitID2).
    /// </summary>
    public interface IIndWasteMain : IAsset
    {
        string ID2 { get; set; }
        AssetReference UnitIDAsset { get; set; }
        AssetReference UnitID2Asset { get; set; }
        AssetTypeReference UnitIDType { get; set; }
        AssetTypeReference UnitID2Type { get; set; }
        string ParallelLineNumber { get; set; }
        double? PipeDiameter { get; set; }
        string PipeMaterial { get; set; }
        string UnitDesc { get; set; }
        string AddressQualifier { get; set; }
        CodeReference DirectionFromUpstream { get; set; }
        CodeReference DirectionFromDownstream { get; set; }
    }

    /// <summary>
    /// Industrial Waste Main asset component (asset type 81); its units are stored as their keys and types.
    /// </summary>
    public class IndWasteMain : Asset, IIndWasteMain
    {
        /// <summary>
        /// Created with the object so the flat key and type properties have a reference to read on
        /// a new main. Do not set these fields to null through UnitIDAsset, UnitID2Asset or the
        /// direction setters, since the flat properties read through them without a check.
        /// </summary>
        AssetReference unitIDAsset = new AssetReference();
        AssetReference unitID2Asset = new AssetReference();
        CodeReference fromUpstream = new CodeReference();
        CodeReference fromDownstream = new CodeReference();

        public string ID2 { get; set; }
        public string ParallelLineNumber { get; set; }
        public double? PipeDiameter { get; set; }
        public string PipeMaterial { get; set; }
        public string UnitDesc { get; set; }
        public string AddressQualifier { get; set; }

        public AssetReference UnitIDAsset { get { return unitIDAsset; } set { unitIDAsset = value; } }
        public AssetReference UnitID2Asset { get { return unitID2Asset; } set { unitID2Asset = value; } }
        /// <summary>
        /// Reads and replaces the AssetType object held inside the unit reference, so setting
        /// UnitIDType changes what UnitIDAssetType reports.
        /// </summary>
        public AssetTypeReference UnitIDType { get { return unitIDAsset.AssetType; } set { unitIDAsset.AssetType = value; } }
        public AssetTypeReference UnitID2Type { get { return unitID2Asset.AssetType; } set { unitID2Asset.AssetType = value; } }
        public CodeReference DirectionFromUpstream { get { return fromUpstream; } set { fromUpstream = value; } }
        public CodeReference DirectionFromDownstream { get { return fromDownstream; } set { fromDownstream = value; } }

        // Stored columns behind the references.
        public int UnitIDAssetKey { get { return unitIDAsset.AssetKey; } set { unitIDAsset.AssetKey = value; } }
        /// <summary>
        /// Reads through the reference's AssetType, so that must not be null. It writes into that
        /// same object, which any holder of UnitIDType also sees.
        /// </summary>
        public int UnitIDAssetType { get { return unitIDAsset.AssetType.AssetType; } set { unitIDAsset.AssetType.AssetType = value; } }
        public int UnitID2AssetKey { get { return unitID2Asset.AssetKey; } set { unitID2Asset.AssetKey = value; } }
        public int UnitID2AssetType { get { return unitID2Asset.AssetType.AssetType; } set { unitID2Asset.AssetType.AssetType = value; } }
        public string DirectionFromUpstreamCode { get { return fromUpstream.Code; } set { fromUpstream.Code = value; } }
        public string DirectionFromDownstreamCode { get { return fromDownstream.Code; } set { fromDownstream.Code = value; } }

        // Shown and edited in the create page, the info viewer and its structural tab.
        public string UnitType { get; set; }
        public double? InletDepth { get; set; }
        public string Surface { get; set; }
        public string CriticalRating { get; set; }
        public string WasteClass { get; set; }
        public string WasteType { get; set; }
        public string PipeType { get; set; }
        public string PipeShape { get; set; }
        public string Manufacturer { get; set; }
        public string ServiceLine { get; set; }
        public string DiameterUOM { get; set; }
        public double? Height { get; set; }
        public string HeightUOM { get; set; }
        public double? UpstreamDepth { get; set; }
        public string UpstreamDepthUOM { get; set; }
        public double? DownstreamDepth { get; set; }
        public string DownstreamDepthUOM { get; set; }
        public double? UpstreamInvertElev { get; set; }
        public string UpstreamInvertElevUOM { get; set; }
        public double? DownstreamInvertElev { get; set; }
        public string DownstreamInvertElevUOM { get; set; }
        public double? Length { get; set; }
        public string LengthUOM { get; set; }
        public double? Slope { get; set; }
        public string SlopeUOM { get; set; }
        public string JointType { get; set; }
        public double? JointLength { get; set; }
        public string JointLengthUOM { get; set; }
        public double? DesignFlow { get; set; }
        public double? FrictionFactor { get; set; }
        public double? GroundWaterLevel { get; set; }
        public string GroundWaterLevelUOM { get; set; }

        /// <summary>Loads a row into fresh unit references, so that no unit ID read before is kept.</summary>
        public override void Fill(System.Collections.Generic.Dictionary<string, object> row)
        {
            // Only the unit references are replaced; fromUpstream and fromDownstream keep their
            // existing objects across fills.
            unitIDAsset = new AssetReference();
            unitID2Asset = new AssetReference();
            base.Fill(row);
        }

        /// <summary>A main's ID and ID2 are the IDs of its upstream and downstream units.</summary>
        public override Result Add()
        {
            // ID and ID2 are overwritten just before saving, so an ID set by the caller is lost.
            // The units' IDs must already be set on UnitIDAsset and UnitID2Asset.
            ID = unitIDAsset.ID;
            ID2 = unitID2Asset.ID;
            return base.Add();
        }

        /// <summary>True when another main joins the same two units with the same parallel line number.</summary>
        public override bool IsDuplicateID()
        {
            // The values are copied into locals for the lambda. A row with this main's own
            // AssetKey is skipped, so saving an existing main does not match itself. For example,
            // with upstream key 12, downstream key 15 and line "A", another main with the same
            // units, types and "A" is a duplicate. A main with line "B", or with the units
            // reversed, is not.
            int key = AssetKey, up = UnitIDAssetKey, upType = UnitIDAssetType, down = UnitID2AssetKey, downType = UnitID2AssetType;
            string line = ParallelLineNumber;
            return Store.Table(Table).Exists(r => !Store.Same(Store.Get(r, "AssetKey"), key)
                && Store.Same(Store.Get(r, "UnitIDAssetKey"), up) && Store.Same(Store.Get(r, "UnitIDAssetType"), upType)
                && Store.Same(Store.Get(r, "UnitID2AssetKey"), down) && Store.Same(Store.Get(r, "UnitID2AssetType"), downType)
                && Store.Same(Store.Get(r, "ParallelLineNumber"), line));
        }

        /// <summary>A main is known by its two units and its parallel line number.</summary>
        public override Result LoadByID()
        {
            // Unlike IsDuplicateID, this does not filter on AssetKey. It loads a row whose
            // upstream and downstream key and type and parallel line number all match, so swapped
            // units do not match.
            int up = UnitIDAssetKey, upType = UnitIDAssetType, down = UnitID2AssetKey, downType = UnitID2AssetType;
            string line = ParallelLineNumber;
            return LoadWhere(r => Store.Same(Store.Get(r, "UnitIDAssetKey"), up) && Store.Same(Store.Get(r, "UnitIDAssetType"), upType)
                && Store.Same(Store.Get(r, "UnitID2AssetKey"), down) && Store.Same(Store.Get(r, "UnitID2AssetType"), downType)
                && Store.Same(Store.Get(r, "ParallelLineNumber"), line));
        }
    }

    /// <summary>
    /// Mains whose upstream unit (UnitIDAsset) or downstream unit (UnitID2Asset) is the asset key set.
    /// </summary>
    public interface IIndWasteMainCollection : System.Collections.IEnumerable
    {
        int UnitIDAsset { get; set; }
        int UnitID2Asset { get; set; }
        int Count { get; }
        Result Load();
        Result CopyFrom(object other);
    }

    public class IndWasteMainCollection : BusinessCollection<IndWasteMain>, IIndWasteMainCollection
    {
        /// <summary>
        /// These are plain asset keys, not references; 0 turns off the filter on that end.
        /// </summary>
        public int UnitIDAsset { get; set; }
        public int UnitID2Asset { get; set; }

        public override Result Load()
        {
            int up = UnitIDAsset, down = UnitID2Asset;
            // With both keys 0, every main is loaded; with both set, only mains from up to down
            // are loaded. For example, UnitIDAsset 12 with UnitID2Asset 0 loads every main whose
            // upstream key is 12. Unit types are not compared here, only keys.
            Result r = LoadAll(row => (up == 0 || Store.Same(Store.Get(row, "UnitIDAssetKey"), up))
                && (down == 0 || Store.Same(Store.Get(row, "UnitID2AssetKey"), down)));
            // A no-data result becomes Success, so an empty collection is a normal outcome; any
            // other failure is passed through unchanged.
            return r.IsNoDataFound ? Result.Success : r;
        }
    }
}
