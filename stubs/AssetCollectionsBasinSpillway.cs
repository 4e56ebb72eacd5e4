// Stand-in of the platform (not the platform itself): the Storage Basin's and the Spillway's row
// collections on the generic asset, stored as records of their own tied to the asset's key.
namespace Welririx.AssetManagement
{
    using Welririx.Core.Business;

    public partial interface IAsset
    {
        ComponentCollection ReservoirBasinCapacities { get; }
        ComponentCollection ReservoirBasinDrainages { get; }
        ComponentCollection ReservoirBasinFloodLevels { get; }
        ComponentCollection ReservoirSpillwayDepths { get; }
    }

    public partial class Asset
    {
        public ComponentCollection ReservoirBasinCapacities { get { return GetCollection("ReservoirBasinCapacities"); } }
        public ComponentCollection ReservoirBasinDrainages { get { return GetCollection("ReservoirBasinDrainages"); } }
        public ComponentCollection ReservoirBasinFloodLevels { get { return GetCollection("ReservoirBasinFloodLevels"); } }
        public ComponentCollection ReservoirSpillwayDepths { get { return GetCollection("ReservoirSpillwayDepths"); } }
    }
}
