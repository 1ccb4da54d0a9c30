/*
 * Holds the lift station's stored fields and gives lazy access to its linked components.
 * IWLSLinkComponents reads the IWLSLinkComponent table on first use, keeps the rows whose AssetKey
 * is this station's, fills one IWLSLinkComponent per row, and caches the collection. Fill clears
 * that cache, so a station loaded with a new row reads its links again.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.AssetManagement;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// Industrial Waste Lift Station asset.
    /// </summary>
    public interface IIndWasteLiftStation : IAsset
    {
        AssetReference Asset { get; }
        ComponentCollection IWLSLinkComponents { get; }
    }

    /// <summary>
    /// Industrial Waste Lift Station asset component (asset type 80); its components are its IWLSLinkComponent rows.
    /// </summary>
    public class IndWasteLiftStation : Welririx.AssetManagement.Asset, IIndWasteLiftStation
    {
        /// <summary>
        /// Cache for IWLSLinkComponents; null means the links have not been read since the last
        /// Fill.
        /// </summary>
        ComponentCollection links;

        public string UnitType { get; set; }
        public string ModelNumber { get; set; }
        public string SerialNumber { get; set; }
        public double? WetWellVolume { get; set; }
        public string VolumeUOM { get; set; }
        public double? WetWellElevation { get; set; }
        public string WetWellElevationUOM { get; set; }
        public double? OverflowElevation { get; set; }
        public string OverflowElevationUOM { get; set; }
        public int? NumberOfPumps { get; set; }
        public double? PumpCapacity { get; set; }
        public string PumpCapacityUOM { get; set; }
        public double? PumpDischargeSize { get; set; }
        public string PumpDischargeSizeUOM { get; set; }
        public string IndWasteMain { get; set; }
        public string ServiceLine { get; set; }

        /// <summary>This lift station as an asset reference.</summary>
        public AssetReference Asset
        {
            // Builds a new reference on each get from the current AssetKey and AssetType, so
            // changing the returned object does not change the station.
            get { return new AssetReference { AssetKey = AssetKey, AssetType = new AssetTypeReference { AssetType = AssetType } }; }
        }

        /// <summary>The components linked to the lift station, read from the store when first asked for.</summary>
        public ComponentCollection IWLSLinkComponents
        {
            get
            {
                if (links == null)
                {
                    links = new ComponentCollection();
                    // Copied into a local for the query. A key of 0 matches no row, so a station
                    // not yet saved gets an empty collection, and that empty collection stays
                    // cached until the next Fill.
                    int key = AssetKey;
                    // ToList reads every matching row before any link is built. Links are filled
                    // in table order, one per row.
                    foreach (Dictionary<string, object> row in Store.Table("IWLSLinkComponent").Where(r => key != 0 && Store.Same(Store.Get(r, "AssetKey"), key)).ToList())
                    {
                        IWLSLinkComponent link = new IWLSLinkComponent();
                        link.Fill(row);
                        links.Add(link);
                    }
                }
                return links;
            }
        }

        public override void Fill(Dictionary<string, object> row)
        {
            base.Fill(row);
            // Cleared after base.Fill, so the next read of IWLSLinkComponents uses the new
            // AssetKey instead of the links of the row loaded before.
            links = null;
        }
    }
}
