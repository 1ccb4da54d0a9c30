// Stand-in for the Welririx platform: references from one component to an asset, an asset type or a code.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Common.Utility;
    using Welririx.Core.Data;

    /// <summary>An asset type, by its number; its description from the AssetType table.</summary>
    public class AssetTypeReference
    {
        public int AssetType { get; set; }

        internal Dictionary<string, object> Row
        {
            get { return Store.Table("AssetType").FirstOrDefault(r => Store.Same(Store.Get(r, "Key"), AssetType)); }
        }

        public string Description { get { return Row == null ? null : (string)Store.Get(Row, "Name"); } }

        /// <summary>The asset type's short code (its Code column), else its name.</summary>
        public string ComponentTypeCode { get { return Row == null ? null : (string)(Store.Get(Row, "Code") ?? Store.Get(Row, "Name")); } }

        /// <summary>The table that holds the assets of this type.</summary>
        internal string Table { get { return Row == null ? null : ((string)Store.Get(Row, "Moniker")).Split('.').Last(); } }
    }

    /// <summary>The numbers of the asset types, by name.</summary>
    public static class AssetTypeID
    {
        public enum Values { IndWasteServiceLine = 85 }
    }

    /// <summary>An asset of a given type, by key; setting its ID finds its key.</summary>
    public partial class AssetReference
    {
        string id;

        public AssetReference() { AssetType = new AssetTypeReference(); }

        public int AssetKey { get; set; }
        public AssetTypeReference AssetType { get; set; }

        public string ID
        {
            get
            {
                if (id == null && AssetKey != 0 && AssetType.Table != null)
                {
                    Dictionary<string, object> row = Store.Table(AssetType.Table).FirstOrDefault(r => Store.Same(Store.Get(r, "AssetKey"), AssetKey));
                    if (row != null) id = (string)Store.Get(row, "ID");
                }
                return id;
            }
            set
            {
                id = value;
                Dictionary<string, object> row = AssetType.Table == null ? null
                    : Store.Table(AssetType.Table).FirstOrDefault(r => Store.Same(Store.Get(r, "ID"), value));
                AssetKey = row == null ? 0 : Converter.CastToInt(Store.Get(row, "AssetKey"));
            }
        }
    }

    public partial class AssetReference
    {
        /// <summary>The asset with this key, whatever its type (asset keys are unique); null when none.</summary>
        public static AssetReference ByKey(int key)
        {
            if (key == 0) return null;
            foreach (Dictionary<string, object> type in Store.Table("AssetType"))
            {
                var reference = new AssetReference { AssetKey = key };
                reference.AssetType.AssetType = Converter.CastToInt(Store.Get(type, "Key"));
                if (reference.ID != null) return reference;
            }
            return null;
        }
    }

    /// <summary>A code and its description.</summary>
    public class CodeReference
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
