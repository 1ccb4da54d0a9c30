// Stand-in for the Welririx platform: the Asset Management applets that the asset applets extend:
// create an asset, view and update it, look assets up, and the status page after an add.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Welririx.Common.Utility;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;

    /// <summary>Creates an asset: the create page, then the add page, whose finish rule the asset applet writes.</summary>
    public abstract class AssetManagementApplet : Applet
    {
        protected abstract string m_ASSET { get; }
        public abstract string CreatePageURL { get; }
        public abstract string AddPageURL { get; }

        public override Result InitView() { return OpenWindow(CreatePageURL, Width, Height); }

        /// <summary>Sets the asset type of the asset being created.</summary>
        protected Result InitialLoad(int assetType)
        {
            IAsset asset = CompList.GetByID(m_ASSET) as IAsset;
            if (asset != null) asset.AssetType = assetType;
            return Result.Success;
        }

        public virtual Result OnNextFromCreateAsset() { return OpenWindow(AddPageURL, Width, Height); }
        public Result OnBackFromAddAsset() { return OpenWindow(CreatePageURL, Width, Height); }

        /// <summary>Associated assets are kept in the asset's own columns, saved with it.</summary>
        protected Result UpdateAssocAssets(int assetKey) { return Result.Success; }

        protected virtual Result DuplicateCollections(IAsset destination, IAsset source) { return Result.Success; }
    }

    /// <summary>The posting schema of a module, passed to an info viewer's InitialLoad.</summary>
    public enum PostingSchema { INDWASTE }

    /// <summary>Shows an asset in its info viewer, saves its changes and moves to the next or previous asset.</summary>
    public abstract class AssetInfoViewerApplet : Applet
    {
        string assetId;
        protected int m_AssetKey;

        protected virtual string m_APP_CREATESERVINSP { get { return null; } }
        protected virtual string m_APP_CREATEASSET { get { return null; } }
        protected virtual string m_APP_CREATECONDINSP { get { return null; } }
        protected virtual string m_APP_CREATECOMPINSP { get { return null; } }
        protected virtual string m_PAGE_INFOVIEWER { get { return null; } }

        protected IAsset Asset { get { return (IAsset)CompList.GetByID(assetId); } }

        protected Result InitInfoViewer(object objKey, string compId)
        {
            assetId = compId;
            m_AssetKey = Converter.CastToInt(objKey);
            return Result.Success;
        }

        protected virtual Result InitialLoad(int assetKey, int assetType) { return InitialLoad(Asset.ID); }
        protected virtual Result InitialLoad(string id) { return Result.Success; }

        /// <summary>The asset type of the asset shown.</summary>
        protected int GetAssetTypeValue() { return Asset.AssetType; }

        protected bool IsDuplicateID(object asset) { return ((Asset)asset).IsDuplicateID(); }

        /// <summary>Saves the asset with the changes to its collections, once the page's required controls hold values.</summary>
        public virtual Result DefaultUpdateRule()
        {
            if (!ValidatePageControls()) return Result.Failure;
            Asset.ProcessCollectionsRecursively = true;
            Result r = Asset.Update();
            if (r.IsSuccess) OpenMessageBox(GetLocalString("SuccessUpdated"));
            return r;
        }

        /// <summary>Fills the safety message grid with the messages kept for the asset's type.</summary>
        protected Result LoadSafetyMessageCollection()
        {
            GridState grid = GridState.Of(this, "gdSafetyMessage");
            grid.ClearData();
            foreach (Dictionary<string, object> m in Store.Table("SafetyMessage").Where(r => Store.Same(Store.Get(r, "AssetType"), Asset.AssetType)))
                grid.SetCellData(grid.AddRow(Store.Get(m, "Key")), "gcMessage", Store.Get(m, "Message"));
            return Result.Success;
        }

        public virtual Result InfoNextButtonClicked(object val, bool windowClosed) { return MoveTo(true); }
        public virtual Result InfoPreviousButtonClicked(object val, bool windowClosed) { return MoveTo(false); }

        Result MoveTo(bool next)
        {
            int key = ((Asset)Asset).NeighbourKey(next);
            if (key == 0) { OpenMessageBox(GetLocalString(next ? "NoNextAsset" : "NoPreviousAsset")); return Result.NoDataFound; }
            Asset.AssetKey = m_AssetKey = key;
            return Asset.LoadByKey();
        }

        /// <summary>Opens the applet that creates a service inspection of this asset.</summary>
        public Result CreateServiceInspection() { return CallChildApplet(m_APP_CREATESERVINSP, null, m_AssetKey); }

        /// <summary>Opens the applet that creates a condition inspection of this asset.</summary>
        public Result CreateConditionInspection() { return CallChildApplet(m_APP_CREATECONDINSP, null, m_AssetKey); }

        /// <summary>Opens the applet that creates a component inspection of this asset.</summary>
        public Result CreateComponentInspection() { return CallChildApplet(m_APP_CREATECOMPINSP, null, m_AssetKey); }
    }

    /// <summary>Looks assets up: the criteria are the asset component's bound properties, the results fill gdSearch.</summary>
    public abstract class AssetLookupBaseApplet : Applet
    {
        string assetId;
        protected abstract string AssetMoniker { get; }

        protected Result SetDefaultValues(string compId)
        {
            assetId = compId;
            CompList.Add(NewComponent(AssetMoniker), compId);
            return Result.Success;
        }

        protected Result InitView(string url) { return OpenWindow(url, Width, Height); }

        /// <summary>Finds the assets whose columns start with the criteria entered, one grid row each.</summary>
        public virtual Result PerformSearch()
        {
            BusinessComponent criteria = (BusinessComponent)CompList.GetByID(assetId);
            var wanted = new Dictionary<string, object>();
            foreach (PropertyInfo p in criteria.GetType().GetProperties())
            {
                object v = p.CanWrite && p.GetIndexParameters().Length == 0 && p.DeclaringType != typeof(BusinessComponent) ? p.GetValue(criteria, null) : null;
                if (v is string ? ((string)v).Trim() != "" : v != null && v.GetType().IsValueType && !(v is bool) && !v.Equals(System.Activator.CreateInstance(v.GetType())))
                    wanted[p.Name] = v is string ? ((string)v).Trim() : v;
            }
            GridState grid = GridState.Of(this, "gdSearch");
            grid.ClearData();
            foreach (Dictionary<string, object> row in Store.Search(criteria.GetType().Name, wanted))
            {
                string r = grid.AddRow(Store.Get(row, "AssetKey"));
                foreach (KeyValuePair<string, object> c in row) grid.SetCellData(r, "gc" + c.Key, c.Value);
            }
            if (grid.Rows.Count == 0) OpenMessageBox(GetLocalString("NoneFound"));
            return Result.Success;
        }

        /// <summary>Opens the info viewer of the asset type on the asset chosen.</summary>
        public Result OpenAsset(object key)
        {
            Dictionary<string, object> type = Store.Table("AssetType").First(r => Store.Same(Store.Get(r, "Moniker"), AssetMoniker));
            return CallChildApplet((string)Store.Get(type, "InfoViewer"), null, Converter.CastToInt(key));
        }
    }

    /// <summary>Says that an asset was added and leads to its info viewer.</summary>
    public class AssetManagementStatusApplet : Applet
    {
        string viewer;
        object viewerKey;

        public Result InitView(bool closeCreator, int assetKey, string message, string id, string infoViewer, object infoViewerKey)
        {
            viewer = infoViewer;
            viewerKey = infoViewerKey;
            SetControlValue("EBMessage", message);
            SetControlValue("EBUnitID", id);
            return OpenWindow(PagePath + "/AssetManagement/AssetManagementStatus.aspx", Width, Height);
        }

        public Result OpenInfoViewer() { return CallChildApplet(viewer, null, viewerKey); }
    }
}
