namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;
   using Welririx.Resources;

   //--------------------------------------------------------------------------
   //   Reservoir.cs
   //
   //   The Reservoir asset component (asset type 102).
   //--------------------------------------------------------------------------
   public interface IReservoir : IAsset
   {
      IContactIdentity DesignedByContractor { get; }
      IContactIdentity ConstructedByContractor { get; }
   }

   public class Reservoir : Asset, IReservoir
   {
      public Reservoir()
      {
         AssetType = 102;
         DesignedByContractor = new ContactIdentity();
         ConstructedByContractor = new ContactIdentity();
      }

      public IContactIdentity DesignedByContractor { get; private set; }
      public IContactIdentity ConstructedByContractor { get; private set; }
   }

   /// <summary>A component type of the Reservoir family.</summary>
   public class RESComponentType : ComponentType { }

   public interface IRESLinkComponent : ILinkComponent { }

   /// <summary>A component of a given Reservoir component type that a reservoir has.</summary>
   public class RESLinkComponent : LinkComponent, IRESLinkComponent
   {
      public RESLinkComponent() : base(new RESComponentType()) { }
   }
}
