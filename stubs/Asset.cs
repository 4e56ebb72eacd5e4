// Stand-in of the platform (not the platform itself): the generic asset record and the interface
// that the module's asset components implement. Every asset is stored in one "Asset" record set, so
// the generic Asset loads any stored asset by AssetKey.
namespace Welririx.AssetManagement
{
    using Welririx.Core;
    using Welririx.Core.Business;

    public partial interface IAsset : IComponent
    {
        int AssetKey { get; set; }
        string ID { get; set; }
        int AssetType { get; set; }
        /// <summary>The generic asset record of this asset.</summary>
        IAsset Asset { get; }
        ComponentCollection RESLinkComponents { get; }
        Result AddAsset();
    }

    public partial class Asset : Component, IAsset
    {
        public Asset()
        {
            ID = string.Empty;
            Description = string.Empty;
        }

        protected override string KeyProperty { get { return "AssetKey"; } }
        protected internal override string Table { get { return "Asset"; } }

        public int AssetKey { get; set; }
        public string ID { get; set; }
        public string Description { get; set; }
        public int AssetType { get; set; }

        IAsset IAsset.Asset
        {
            get { return new Asset { AssetKey = AssetKey }; }
        }

        public ComponentCollection RESLinkComponents { get { return GetCollection("RESLinkComponents"); } }

        public virtual Result AddAsset() { return Add(); }
    }
}

namespace Welririx.Resources
{
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>A contractor.</summary>
    public interface IContactIdentity : IComponent
    {
        int IdentityKey { get; set; }
        string ContractorId { get; set; }
        Result LoadByContractorId();
    }

    public class ContactIdentity : Component, IContactIdentity
    {
        public ContactIdentity() { ContractorId = string.Empty; }

        protected override string KeyProperty { get { return "IdentityKey"; } }

        public int IdentityKey { get; set; }
        public string ContractorId { get; set; }
        public string Name { get; set; }

        public Result LoadByContractorId()
        {
            string id = ContractorId;
            return LoadFirst(r => ((ContactIdentity)r).ContractorId == id);
        }
    }

    /// <summary>The platform's contractor lookup: a plain stand-in that records what it was opened with.</summary>
    public class ContractorLookupApplet : Welririx.UI.Web.Rules.Applet { }
}
