/*
 * Derives the Embankment family's inspection classes from the platform's, and gives most of them a
 * collection class. The constructors build new parents instead of sharing them: the type
 * observation, type index, type detail and the inspection each pass a new
 * REMBServiceInspectionType to their base, and the type comp passes a new type plus a new
 * REMBComponentType. The collections only fix the item type of InspectionCollection. Both
 * interfaces add no members to the platform's.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   REMBInspection.cs
   //
   //   The Embankment family's service inspection records; their shape is the
   //   platform's inspection classes.
   //--------------------------------------------------------------------------
   public class REMBServiceInspectionType : ServiceInspectionType { }
   public class REMBServiceInspectionTypeCollection : InspectionCollection<REMBServiceInspectionType> { }

   public class REMBServiceInspectionTypeObservation : ServiceInspectionTypeObservation
   {
      public REMBServiceInspectionTypeObservation() : base(new REMBServiceInspectionType()) { }
   }
   public class REMBServiceInspectionTypeObservationCollection : InspectionCollection<REMBServiceInspectionTypeObservation> { }

   public class REMBServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity
   {
      /// <summary>
      /// A new severity first makes a new observation, and that observation's constructor makes a
      /// new inspection type, so one severity brings three new objects.
      /// </summary>
      public REMBServiceInspectionTypeObSeverity() : base(new REMBServiceInspectionTypeObservation()) { }
   }
   public class REMBServiceInspectionTypeObSeverityCollection : InspectionCollection<REMBServiceInspectionTypeObSeverity> { }

   public class REMBServiceInspectionTypeIndex : ServiceInspectionTypeIndex
   {
      public REMBServiceInspectionTypeIndex() : base(new REMBServiceInspectionType()) { }
   }
   public class REMBServiceInspectionTypeIndexCollection : InspectionCollection<REMBServiceInspectionTypeIndex> { }

   public class REMBServiceInspectionTypeDetail : ServiceInspectionTypeDetail
   {
      public REMBServiceInspectionTypeDetail() : base(new REMBServiceInspectionType()) { }
   }
   public class REMBServiceInspectionTypeDetailCollection : InspectionCollection<REMBServiceInspectionTypeDetail> { }

   public class REMBServiceInspectionTypeComp : ServiceInspectionTypeComp
   {
      /// <summary>
      /// Of these types, only the comp takes two parents: the family's inspection type and then its
      /// component type.
      /// </summary>
      public REMBServiceInspectionTypeComp() : base(new REMBServiceInspectionType(), new REMBComponentType()) { }
   }

   public interface IREMBServiceInspection : IServiceInspection { }

   public class REMBServiceInspection : ServiceInspection, IREMBServiceInspection
   {
      public REMBServiceInspection() : base(new REMBServiceInspectionType()) { }
   }

   /// <summary>
   /// These classes declare no constructor, so only the base's parameterless constructor runs and
   /// no family type is passed to it.
   /// </summary>
   public class REMBServiceInspectionObservation : ServiceInspectionObservation { }
   public class REMBServiceInspectionObservationCollection : InspectionCollection<REMBServiceInspectionObservation> { }
   public class REMBServiceInspectionDetail : ServiceInspectionDetail { }
   public class REMBIndexHistory : IndexHistory { }
   public class REMBIndexHistoryCollection : InspectionCollection<REMBIndexHistory> { }
   public class REMBInspectionSampleUnit : InspectionSampleUnit { }

   /// <summary>A component type of the Embankment family.</summary>
   public class REMBComponentType : ComponentType { }

   public interface IREMBLinkComponent : ILinkComponent { }

   /// <summary>A component of a given Embankment component type that an asset of the family has.</summary>
   public class REMBLinkComponent : LinkComponent, IREMBLinkComponent
   {
      /// <summary>
      /// Each link component is built over its own new Embankment component type, never one that
      /// another record shares.
      /// </summary>
      public REMBLinkComponent() : base(new REMBComponentType()) { }
   }
}
