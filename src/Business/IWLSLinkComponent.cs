namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.AssetManagement;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// A component type linked to a lift station.
    /// </summary>
    public interface IIWLSLinkComponent : IComponent
    {
        AssetReference Asset { get; set; }
        CodeReference ComponentType { get; set; }
        Result Load();
        Result DeleteLinkComponent();
    }

    /// <summary>
    /// Lift station link component: its asset and component type are stored as the asset's key and the type's code.
    /// </summary>
    public class IWLSLinkComponent : BusinessComponent, IIWLSLinkComponent
    {
        AssetReference asset = new AssetReference();
        CodeReference componentType = new CodeReference();

        public int Key { get; set; }
        public AssetReference Asset { get { return asset; } set { asset = value; } }
        public CodeReference ComponentType { get { return componentType; } set { componentType = value; } }

        // Stored columns behind the references.
        public int AssetKey { get { return asset.AssetKey; } set { asset.AssetKey = value; } }
        public string ComponentTypeCode { get { return componentType.Code; } set { componentType.Code = value; } }

        /// <summary>Loads the link of the asset to the component type.</summary>
        public override Result Load()
        {
            int key = AssetKey;
            string code = ComponentTypeCode;
            return LoadWhere(r => Store.Same(Store.Get(r, "AssetKey"), key) && Store.Same(Store.Get(r, "ComponentTypeCode"), code));
        }

        public Result DeleteLinkComponent() { return Delete(); }
    }
}
