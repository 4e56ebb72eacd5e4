/*
 * Defines the Reservoir Instrument equipment asset and its calculation constant. The constructor
 * sets AssetType to 106, gives every reference property a new empty object and gives MapNumber an
 * empty string, so none of them starts out null. Those references have private setters, so outside
 * code can change their contents but cannot replace them. Through the interface, AssetType hides
 * the inherited number behind a record view, and the nested TypeOfAsset supplies it by reading and
 * writing the asset's own value.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;
   using Welririx.Core.Business;
   using Welririx.Property;
   using Welririx.Resources;

   //--------------------------------------------------------------------------
   //   ReservoirInstrument.cs
   //
   //   The Reservoir Instrument asset component (asset type 106): an equipment
   //   asset with an address, a position and its own location data.
   //--------------------------------------------------------------------------
   public interface IReservoirInstrument : IEquipmentAsset
   {
      /// <summary>The asset type as a record, as the asset location holds it.</summary>
      new IAssetType AssetType { get; }
      LocationCode Area { get; }
      LocationCode SubArea { get; }
      LocationCode District { get; }
      LocationCode Location { get; }
      string MapNumber { get; set; }
      IParcel Parcel { get; }
      double XCoordinate { get; set; }
      double YCoordinate { get; set; }
      double ZCoordinate { get; set; }
      IContactIdentity ReadByContractor { get; }
      IContactIdentity ServicedByContractor { get; }
   }

   public class ReservoirInstrument : EquipmentAsset, IReservoirInstrument
   {
      public ReservoirInstrument()
      {
         AssetType = 106;
         Area = new LocationCode();
         SubArea = new LocationCode();
         District = new LocationCode();
         Location = new LocationCode();
         MapNumber = string.Empty;
         Parcel = new Parcel();
         ReadByContractor = new ContactIdentity();
         ServicedByContractor = new ContactIdentity();
      }

      /// <summary>
      /// Each read returns a new wrapper over this asset. Writing through any wrapper changes this
      /// asset's AssetType directly, because the wrapper holds no copy of the number.
      /// </summary>
      IAssetType IReservoirInstrument.AssetType { get { return new TypeOfAsset(this); } }

      public LocationCode Area { get; private set; }
      public LocationCode SubArea { get; private set; }
      public LocationCode District { get; private set; }
      public LocationCode Location { get; private set; }
      public string MapNumber { get; set; }
      public IParcel Parcel { get; private set; }
      public double XCoordinate { get; set; }
      public double YCoordinate { get; set; }
      public double ZCoordinate { get; set; }
      public IContactIdentity ReadByContractor { get; private set; }
      public IContactIdentity ServicedByContractor { get; private set; }

      /// <summary>The asset's own AssetType, read and written through the record shape.</summary>
      class TypeOfAsset : IAssetType
      {
         readonly IAsset m_Asset;

         public TypeOfAsset(IAsset asset) { m_Asset = asset; }

         public int AssetType
         {
            get { return m_Asset.AssetType; }
            set { m_Asset.AssetType = value; }
         }
      }
   }

   public interface IReservoirInstConst : IComponent { }

   /// <summary>A calculation constant of a reservoir instrument.</summary>
   public class ReservoirInstConst : Component, IReservoirInstConst
   {
      /// <summary>
      /// Name starts as an empty string instead of null, and Value keeps the double default of 0.
      /// </summary>
      public ReservoirInstConst() { Name = string.Empty; }

      public string Name { get; set; }
      public double Value { get; set; }
   }
}
