// Stand-in for the Welririx platform: the Asset Management asset component that every asset type extends.
namespace Welririx.AssetManagement
{
    using System;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>The asset types, by their numbers.</summary>
    public enum AssetType
    {
        IndWasteNode = 84,
    }

    public interface IAsset
    {
        int AssetKey { get; set; }
        int AssetType { get; set; }
        string ID { get; set; }
        string Description { get; set; }
        bool ProcessCollectionsRecursively { get; set; }
        bool AutoLoad { get; set; }
        Result LoadByKey();
        Result LoadByID();
        Result AddAsset();
        Result Update();
    }

    /// <summary>An asset: its key, unit ID, description, location and associated details.</summary>
    public abstract class Asset : BusinessComponent, IAsset
    {
        protected override string KeyName { get { return "AssetKey"; } }

        public int AssetKey { get; set; }
        public int AssetType { get; set; }
        public string ID { get; set; }
        public string Description { get; set; }
        public string Address { get; set; }
        public string Area { get; set; }
        public string SubArea { get; set; }
        public string District { get; set; }
        public string Location { get; set; }
        public string MapNumber { get; set; }
        public string Parcel { get; set; }
        public double? XCoordinate { get; set; }
        public double? YCoordinate { get; set; }
        public double? ZCoordinate { get; set; }
        public string ServiceStatus { get; set; }
        public string Ownership { get; set; }
        public string Responsibility { get; set; }
        public string AsBuilt { get; set; }
        public DateTime? InstalledDate { get; set; }
        public DateTime? ExpireDate { get; set; }
        public string ExpiredBy { get; set; }
        public string Site { get; set; }
        public string Complex { get; set; }
        public string UsageArea { get; set; }
        public string StreetSegment { get; set; }
        public string Comments { get; set; }
        public string Attachments { get; set; }

        /// <summary>Loads the asset of this type whose unit ID is ID.</summary>
        public virtual Result LoadByID()
        {
            string id = ID;
            return LoadWhere(r => Store.Same(Store.Get(r, "ID"), id));
        }

        public Result AddAsset() { return Add(); }

        /// <summary>Asset keys are unique across asset types, as in one assets table.</summary>
        protected override int NewKey()
        {
            int key = Store.NextKey("AssetKey", "Key");
            Store.Table("AssetKey").Add(new System.Collections.Generic.Dictionary<string, object> { { "Key", key } });
            return key;
        }

        /// <summary>True when another asset of this type has this asset's unit ID.</summary>
        public virtual bool IsDuplicateID()
        {
            string id = ID; int key = AssetKey;
            return Store.Table(Table).Any(r => Store.Same(Store.Get(r, "ID"), id) && !Store.Same(Store.Get(r, KeyName), key));
        }

        /// <summary>The key of the next (or previous) asset of this type by key; 0 when there is none.</summary>
        public int NeighbourKey(bool next)
        {
            var keys = Store.Table(Table).Select(r => Welririx.Common.Utility.Converter.CastToInt(Store.Get(r, KeyName))).OrderBy(k => k).ToList();
            return next ? keys.FirstOrDefault(k => k > AssetKey) : keys.LastOrDefault(k => k < AssetKey);
        }
    }
}

namespace Welririx.AssetManagement.Business
{
    /// <summary>The asset types, by their numbers, as the inspection applets name them.</summary>
    public enum AssetType
    {
        IndWasteMiscellaneous = 83,
    }
}
