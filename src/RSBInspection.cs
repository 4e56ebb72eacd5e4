/*
 * Derives the Storage Basin family's inspection and link classes from the platform's, and gives
 * most of them a collection class. Parents are always made new, never shared. The type
 * observation, type index, type detail and the inspection pass a new RSBServiceInspectionType to
 * the base, the type comp passes a new type and a new RSBComponentType, and the link component
 * passes a new component type. The collections only fix the item type of InspectionCollection, and
 * the interfaces add no members.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   RSBInspection.cs
   //
   //   The Storage Basin family's service inspection records; their shape is the
   //   platform's inspection classes.
   //--------------------------------------------------------------------------
   public class RSBServiceInspectionType : ServiceInspectionType { }
   public class RSBServiceInspectionTypeCollection : InspectionCollection<RSBServiceInspectionType> { }

   public class RSBServiceInspectionTypeObservation : ServiceInspectionTypeObservation
   {
      public RSBServiceInspectionTypeObservation() : base(new RSBServiceInspectionType()) { }
   }
   public class RSBServiceInspectionTypeObservationCollection : InspectionCollection<RSBServiceInspectionTypeObservation> { }

   public class RSBServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity
   {
      /// <summary>
      /// Making a severity makes an observation, which makes an inspection type, so each severity
      /// brings three new objects.
      /// </summary>
      public RSBServiceInspectionTypeObSeverity() : base(new RSBServiceInspectionTypeObservation()) { }
   }
   public class RSBServiceInspectionTypeObSeverityCollection : InspectionCollection<RSBServiceInspectionTypeObSeverity> { }

   public class RSBServiceInspectionTypeIndex : ServiceInspectionTypeIndex
   {
      public RSBServiceInspectionTypeIndex() : base(new RSBServiceInspectionType()) { }
   }
   public class RSBServiceInspectionTypeIndexCollection : InspectionCollection<RSBServiceInspectionTypeIndex> { }

   public class RSBServiceInspectionTypeDetail : ServiceInspectionTypeDetail
   {
      public RSBServiceInspectionTypeDetail() : base(new RSBServiceInspectionType()) { }
   }
   public class RSBServiceInspectionTypeDetailCollection : InspectionCollection<RSBServiceInspectionTypeDetail> { }

   public class RSBServiceInspectionTypeComp : ServiceInspectionTypeComp
   {
      /// <summary>
      /// Takes two new parents, the inspection type first and the component type second; the other
      /// constructors here take one.
      /// </summary>
      public RSBServiceInspectionTypeComp() : base(new RSBServiceInspectionType(), new RSBComponentType()) { }
   }

   public interface IRSBServiceInspection : IServiceInspection { }

   public class RSBServiceInspection : ServiceInspection, IRSBServiceInspection
   {
      public RSBServiceInspection() : base(new RSBServiceInspectionType()) { }
   }

   /// <summary>
   /// No constructor is declared, so only the base's parameterless one runs, with no Storage Basin
   /// parent.
   /// </summary>
   public class RSBServiceInspectionObservation : ServiceInspectionObservation { }
   public class RSBServiceInspectionObservationCollection : InspectionCollection<RSBServiceInspectionObservation> { }
   public class RSBServiceInspectionDetail : ServiceInspectionDetail { }
   public class RSBIndexHistory : IndexHistory { }
   public class RSBIndexHistoryCollection : InspectionCollection<RSBIndexHistory> { }
   public class RSBInspectionSampleUnit : InspectionSampleUnit { }

   /// <summary>A component type of the Storage Basin family.</summary>
   public class RSBComponentType : ComponentType { }

   public interface IRSBLinkComponent : ILinkComponent { }

   /// <summary>A component of a given Storage Basin component type that an asset of the family has.</summary>
   public class RSBLinkComponent : LinkComponent, IRSBLinkComponent
   {
      /// <summary>
      /// The component type is created per instance, so two link components never share one.
      /// </summary>
      public RSBLinkComponent() : base(new RSBComponentType()) { }
   }
}
