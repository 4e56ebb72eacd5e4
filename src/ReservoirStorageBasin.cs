namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;
   using Welririx.Core.Business;

   //--------------------------------------------------------------------------
   //   ReservoirStorageBasin.cs
   //
   //   The Reservoir Storage Basin asset component (asset type 103) and its
   //   capacity, drainage and flood level rows (the asset's ReservoirBasinCapacities,
   //   ReservoirBasinDrainages and ReservoirBasinFloodLevels).
   //--------------------------------------------------------------------------
   public interface IReservoirStorageBasin : IAsset { }

   public class ReservoirStorageBasin : Asset, IReservoirStorageBasin
   {
      public ReservoirStorageBasin() { AssetType = 103; }
   }

   public interface IReservoirStorageBasinCapacity : IComponent { }

   /// <summary>A capacity row of a storage basin.</summary>
   public class ReservoirStorageBasinCapacity : Component, IReservoirStorageBasinCapacity { }

   public interface IReservoirStorageBasinDrainage : IComponent { }

   /// <summary>A drainage row of a storage basin.</summary>
   public class ReservoirStorageBasinDrainage : Component, IReservoirStorageBasinDrainage { }

   public interface IReservoirStorageBasinFloodLevel : IComponent { }

   /// <summary>A flood level row of a storage basin.</summary>
   public class ReservoirStorageBasinFloodLevel : Component, IReservoirStorageBasinFloodLevel { }
}
