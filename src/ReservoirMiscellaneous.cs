/*
 * Declares the Reservoir Miscellaneous asset. Every new instance gets AssetType 107 from the
 * constructor, and the interface adds no members to IAsset.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   ReservoirMiscellaneous.cs
   //
   //   The Reservoir Miscellaneous asset component (asset type 107).
   //--------------------------------------------------------------------------
   public interface IReservoirMiscellaneous : IAsset { }

   public class ReservoirMiscellaneous : Asset, IReservoirMiscellaneous
   {
      public ReservoirMiscellaneous() { AssetType = 107; }
   }
}
