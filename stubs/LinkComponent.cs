// Stand-in of the platform (not the platform itself): the shape that every asset family's component
// types and component links share; the module's own classes derive from these.
namespace Welririx.AssetManagement
{
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>A kind of component of an asset family, by code.</summary>
    public class ComponentType : Component
    {
        public ComponentType()
        {
            Code = string.Empty;
            Description = string.Empty;
        }

        public string Code { get; set; }
        public string Description { get; set; }
    }

    public interface ILinkComponent : IComponent
    {
        IAsset Asset { get; set; }
        ComponentType ComponentType { get; }
        Result DeleteLinkComponent();
    }

    /// <summary>A component of a given type that an asset has.</summary>
    public class LinkComponent : Component, ILinkComponent
    {
        public LinkComponent() : this(new ComponentType()) { }

        protected LinkComponent(ComponentType type) { ComponentType = type; }

        public IAsset Asset { get; set; }
        public ComponentType ComponentType { get; private set; }

        public Result DeleteLinkComponent() { return Delete(); }

        /// <summary>A link stored with its asset belongs to that asset.</summary>
        protected internal override void OnOwnerSaved(Component owner)
        {
            Asset = ((IAsset)owner).Asset;
        }
    }
}
