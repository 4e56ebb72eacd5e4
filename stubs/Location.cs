// Stand-in of the platform (not the platform itself): addresses, parcels, location codes, the asset
// location (per address and asset type: the highest position and the default location data) and the
// equipment asset, whose storing refuses a position that the asset location at its address cannot hold.
namespace Welririx.Property
{
    using Welririx.Core.Business;

    public interface IAddress : IComponent
    {
        int AddressKey { get; set; }
    }

    public class Address : Component, IAddress
    {
        protected override string KeyProperty { get { return "AddressKey"; } }

        public int AddressKey { get; set; }
    }

    public interface IParcel : IComponent
    {
        int ParcelKey { get; set; }
        string ParcelID { get; set; }
    }

    public class Parcel : Component, IParcel
    {
        public Parcel() { ParcelID = string.Empty; }

        protected override string KeyProperty { get { return "ParcelKey"; } }

        public int ParcelKey { get; set; }
        public string ParcelID { get; set; }
    }
}

namespace Welririx.AssetManagement
{
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Property;

    public interface IAssetHasAddress
    {
        IAddress Address { get; }
    }

    public partial interface IAsset : IAssetHasAddress { }

    public partial class Asset : IAssetHasAddress
    {
        Address m_Address = new Address();

        public IAddress Address { get { return m_Address; } }
    }

    /// <summary>An asset type held as a record of its own.</summary>
    public interface IAssetType
    {
        int AssetType { get; set; }
    }

    public class AssetTypeRef : Component, IAssetType
    {
        public int AssetType { get; set; }
    }

    /// <summary>An area, sub-area, district or location by code.</summary>
    public class LocationCode : Component
    {
        public LocationCode() { Code = string.Empty; }

        public string Code { get; set; }
    }

    public interface IAssetLocation : IComponent
    {
        int AssetLocationKey { get; set; }
        IAddress Address { get; }
        IAssetType AssetType { get; }
        int Position { get; set; }
        string Area { get; set; }
        string SubArea { get; set; }
        string District { get; set; }
        string Location { get; set; }
        string MapNumber { get; set; }
        IParcel Parcel { get; }
        double XCoordinate { get; set; }
        double YCoordinate { get; set; }
        double ZCoordinate { get; set; }
    }

    public class AssetLocation : Component, IAssetLocation
    {
        public AssetLocation()
        {
            Address = new Address();
            AssetType = new AssetTypeRef();
            Parcel = new Parcel();
            Area = SubArea = District = Location = MapNumber = string.Empty;
        }

        protected override string KeyProperty { get { return "AssetLocationKey"; } }

        public int AssetLocationKey { get; set; }
        public IAddress Address { get; private set; }
        public IAssetType AssetType { get; private set; }
        /// <summary>The highest position at the address.</summary>
        public int Position { get; set; }
        public string Area { get; set; }
        public string SubArea { get; set; }
        public string District { get; set; }
        public string Location { get; set; }
        public string MapNumber { get; set; }
        public IParcel Parcel { get; private set; }
        public double XCoordinate { get; set; }
        public double YCoordinate { get; set; }
        public double ZCoordinate { get; set; }

        /// <summary>Loads the asset location of the address and asset type set on this one.</summary>
        public override Result Load()
        {
            int address = Address.AddressKey, type = AssetType.AssetType;
            return LoadFirst(r => ((AssetLocation)r).Address.AddressKey == address && ((AssetLocation)r).AssetType.AssetType == type);
        }

        /// <summary>The stored asset location of the address and asset type, or null.</summary>
        internal static AssetLocation For(int addressKey, int assetType)
        {
            AssetLocation loc = new AssetLocation();
            loc.Address.AddressKey = addressKey;
            loc.AssetType.AssetType = assetType;
            return loc.Load().IsNoDataFound ? null : loc;
        }
    }

    public interface IEquipmentAsset : IAsset
    {
        int Position { get; set; }
        Result IsPositionRequired(IAddress address, ref bool required);
    }

    /// <summary>An asset that sits at a position of the asset location at its address.</summary>
    public class EquipmentAsset : Asset, IEquipmentAsset
    {
        public const int NoPositionFound = 4610003, PositionExceedsMax = 4610004, PositionIsOccupied = 4610005, PositionNotValid = 4610006;

        public int Position { get; set; }

        /// <summary>A position is required where an asset location of this asset type exists at the address.</summary>
        public Result IsPositionRequired(IAddress address, ref bool required)
        {
            required = AssetLocation.For(address.AddressKey, AssetType) != null;
            return Result.Success;
        }

        /// <summary>Refuses a position that the asset location at the address cannot hold.</summary>
        protected override Result Validate()
        {
            AssetLocation loc = AssetLocation.For(Address.AddressKey, AssetType);
            if (loc == null)
            {
                if (Position == 0) return Result.Success;
                return Position > 0 ? Refuse(NoPositionFound, "No position found at the address.") : Refuse(PositionNotValid, "The position is not valid.");
            }
            if (Position <= 0) return Refuse(PositionNotValid, "The position is not valid.");
            if (Position > loc.Position) return Refuse(PositionExceedsMax, "The position exceeds the maximum.");
            int key = AssetKey, address = Address.AddressKey, type = AssetType, position = Position;
            bool taken = Find(r => ((EquipmentAsset)r).AssetKey != key && ((EquipmentAsset)r).AssetType == type
                && ((EquipmentAsset)r).Address.AddressKey == address && ((EquipmentAsset)r).Position == position).Any();
            return taken ? Refuse(PositionIsOccupied, "The position is occupied.") : Result.Success;
        }

        static Result Refuse(int code, string message) { return new Result(code, ResultSeverity.Error, message); }
    }
}
