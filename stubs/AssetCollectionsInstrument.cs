// Stand-in of the platform (not the platform itself): the instrument family's collections on the asset.
namespace Welririx.AssetManagement
{
    using Welririx.Core.Business;

    public partial interface IAsset
    {
        ComponentCollection ReservoirInstConstants { get; }
    }

    public partial class Asset
    {
        public ComponentCollection ReservoirInstConstants { get { return GetCollection("ReservoirInstConstants"); } }
    }
}
