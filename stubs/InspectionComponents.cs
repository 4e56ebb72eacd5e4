// Stand-in of the platform (not the platform itself): the shape that every asset family's service
// inspection records share; the module's own classes (one per family) derive from these. A record of
// an inspection type hangs under the type's key, a record of an inspection under its number.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;

    /// <summary>A record that belongs to an inspection type or to an inspection.</summary>
    public abstract class InspectionRecord : Component
    {
        /// <summary>The key of the type or inspection that the record belongs to.</summary>
        protected internal abstract int ParentKey { get; }

        /// <summary>Ties the record to that type or inspection.</summary>
        protected internal abstract void SetParent(int key);
    }

    /// <summary>A kind of inspection of an asset type, with its instructions.</summary>
    public class ServiceInspectionType : InspectionRecord
    {
        public ServiceInspectionType()
        {
            Code = string.Empty;
            Description = string.Empty;
            Instructions = string.Empty;
        }

        protected override string KeyProperty { get { return "InspectionType"; } }

        public int InspectionType { get; set; }
        public int AssetType { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string Instructions { get; set; }

        protected internal override int ParentKey { get { return InspectionType; } }

        protected internal override void SetParent(int key) { InspectionType = key; }
    }

    /// <summary>A record of an inspection type.</summary>
    public abstract class InspectionTypeRecord : InspectionRecord
    {
        protected InspectionTypeRecord(ServiceInspectionType type)
        {
            InspectionType = type;
            Description = string.Empty;
        }

        public ServiceInspectionType InspectionType { get; private set; }
        public string Description { get; set; }

        protected internal override int ParentKey { get { return InspectionType.InspectionType; } }

        protected internal override void SetParent(int key) { InspectionType.InspectionType = key; }
    }

    public class ServiceInspectionTypeObservation : InspectionTypeRecord
    {
        public ServiceInspectionTypeObservation() : this(new ServiceInspectionType()) { }

        protected ServiceInspectionTypeObservation(ServiceInspectionType type) : base(type) { ObservationCode = string.Empty; }

        public string ObservationCode { get; set; }
    }

    /// <summary>A severity of an observation of an inspection type.</summary>
    public class ServiceInspectionTypeObSeverity : InspectionRecord
    {
        public ServiceInspectionTypeObSeverity() : this(new ServiceInspectionTypeObservation()) { }

        protected ServiceInspectionTypeObSeverity(ServiceInspectionTypeObservation observation)
        {
            ObservationDefinitionKey = observation;
            SeverityCode = string.Empty;
        }

        public ServiceInspectionTypeObservation ObservationDefinitionKey { get; private set; }
        public string SeverityCode { get; set; }

        protected internal override int ParentKey { get { return ObservationDefinitionKey.ParentKey; } }

        protected internal override void SetParent(int key) { ObservationDefinitionKey.SetParent(key); }
    }

    public class ServiceInspectionTypeIndex : InspectionTypeRecord
    {
        public ServiceInspectionTypeIndex() : this(new ServiceInspectionType()) { }

        protected ServiceInspectionTypeIndex(ServiceInspectionType type) : base(type) { }
    }

    /// <summary>A detail page of an inspection type.</summary>
    public class ServiceInspectionTypeDetail : InspectionTypeRecord
    {
        public ServiceInspectionTypeDetail() : this(new ServiceInspectionType()) { }

        protected ServiceInspectionTypeDetail(ServiceInspectionType type) : base(type) { }
    }

    /// <summary>A component type that an inspection type covers.</summary>
    public class ServiceInspectionTypeComp : InspectionTypeRecord
    {
        public ServiceInspectionTypeComp() : this(new ServiceInspectionType(), new ComponentType()) { }

        protected ServiceInspectionTypeComp(ServiceInspectionType type, ComponentType componentType) : base(type)
        {
            ComponentType = componentType;
        }

        public ComponentType ComponentType { get; private set; }
    }

    public interface IServiceInspection : IComponent
    {
        int InspectionNumber { get; set; }
    }

    /// <summary>An inspection of an asset; every family's inspections share one record set.</summary>
    public class ServiceInspection : InspectionRecord, IServiceInspection
    {
        public ServiceInspection() : this(new ServiceInspectionType()) { }

        protected ServiceInspection(ServiceInspectionType type)
        {
            InspectionType = type;
            Description = string.Empty;
        }

        protected override string KeyProperty { get { return "InspectionNumber"; } }
        protected internal override string Table { get { return "ServiceInspection"; } }

        public int InspectionNumber { get; set; }
        public int AssetKey { get; set; }
        public ServiceInspectionType InspectionType { get; private set; }
        public string Description { get; set; }

        protected internal override int ParentKey { get { return InspectionNumber; } }

        protected internal override void SetParent(int key) { InspectionNumber = key; }
    }

    /// <summary>A record of an inspection.</summary>
    public abstract class InspectionChildRecord : InspectionRecord
    {
        protected InspectionChildRecord() { Description = string.Empty; }

        public int InspectionNumber { get; set; }
        public string Description { get; set; }

        protected internal override int ParentKey { get { return InspectionNumber; } }

        protected internal override void SetParent(int key) { InspectionNumber = key; }
    }

    /// <summary>What the inspector saw: an observation code of the type.</summary>
    public class ServiceInspectionObservation : InspectionChildRecord
    {
        public ServiceInspectionObservation() { ObservationCode = string.Empty; }

        public string ObservationCode { get; set; }
    }

    public class ServiceInspectionDetail : InspectionChildRecord { }

    /// <summary>The value read for an index of the inspection type.</summary>
    public class IndexHistory : InspectionChildRecord
    {
        public decimal Value { get; set; }
    }

    public class InspectionSampleUnit : InspectionChildRecord { }

    public interface IInspectionCollection
    {
        /// <summary>Loads the stored records that belong to the type or inspection with this key.</summary>
        Result LoadByParent(int key);

        IEnumerable<InspectionRecord> Records { get; }
    }

    /// <summary>The records of one type or inspection.</summary>
    public class InspectionCollection<T> : Component, IInspectionCollection where T : InspectionRecord, new()
    {
        public InspectionCollection() { Items = new List<T>(); }

        public List<T> Items { get; private set; }

        IEnumerable<InspectionRecord> IInspectionCollection.Records { get { return Items.Cast<InspectionRecord>(); } }

        public Result LoadByParent(int key)
        {
            Items = new T().Find(r => ((T)r).ParentKey == key).Cast<T>().ToList();
            return Items.Count == 0 ? Result.NoDataFound : Result.Success;
        }
    }
}
