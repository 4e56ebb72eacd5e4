namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;
   using Welririx.Core.Business;

   //--------------------------------------------------------------------------
   //   ReservoirSpillway.cs
   //
   //   The Reservoir Spillway asset component (asset type 104) and its
   //   depth-discharge rows (the asset's ReservoirSpillwayDepths).
   //--------------------------------------------------------------------------
   public interface IReservoirSpillway : IAsset { }

   public class ReservoirSpillway : Asset, IReservoirSpillway
   {
      public ReservoirSpillway() { AssetType = (int)AssetTypeEnum.ReservoirSpillway; }
   }

   public interface IReservoirSpillwayDepthDischarge : IComponent { }

   /// <summary>A depth-discharge row of a spillway.</summary>
   public class ReservoirSpillwayDepthDischarge : Component, IReservoirSpillwayDepthDischarge { }
}
