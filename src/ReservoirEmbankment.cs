/*
 * Declares the Reservoir Embankment asset. Its constructor sets AssetType to 105 on every new
 * instance, and its interface adds no members to IAsset.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   ReservoirEmbankment.cs
   //
   //   The Reservoir Embankment asset component (asset type 105).
   //--------------------------------------------------------------------------
   public interface IReservoirEmbankment : IAsset { }

   public class ReservoirEmbankment : Asset, IReservoirEmbankment
   {
      public ReservoirEmbankment() { AssetType = 105; }
   }
}
