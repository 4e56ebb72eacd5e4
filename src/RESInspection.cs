/*
 * Derives the Reservoir family's inspection classes from the platform's, and gives most of them a
 * collection class. The type observation, type index, type detail and the inspection each hand
 * their base a newly made RESServiceInspectionType. The type comp hands over a new type and a new
 * RESComponentType. The collections only fix the item type of InspectionCollection, and the
 * interface adds no members.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   RESInspection.cs
   //
   //   The Reservoir family's service inspection records; their shape is the
   //   platform's inspection classes.
   //--------------------------------------------------------------------------
   public class RESServiceInspectionType : ServiceInspectionType { }
   public class RESServiceInspectionTypeCollection : InspectionCollection<RESServiceInspectionType> { }

   public class RESServiceInspectionTypeObservation : ServiceInspectionTypeObservation
   {
      public RESServiceInspectionTypeObservation() : base(new RESServiceInspectionType()) { }
   }
   public class RESServiceInspectionTypeObservationCollection : InspectionCollection<RESServiceInspectionTypeObservation> { }

   public class RESServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity
   {
      /// <summary>
      /// Building a severity builds a new observation, which in turn builds a new inspection type:
      /// three objects per severity.
      /// </summary>
      public RESServiceInspectionTypeObSeverity() : base(new RESServiceInspectionTypeObservation()) { }
   }
   public class RESServiceInspectionTypeObSeverityCollection : InspectionCollection<RESServiceInspectionTypeObSeverity> { }

   public class RESServiceInspectionTypeIndex : ServiceInspectionTypeIndex
   {
      public RESServiceInspectionTypeIndex() : base(new RESServiceInspectionType()) { }
   }
   public class RESServiceInspectionTypeIndexCollection : InspectionCollection<RESServiceInspectionTypeIndex> { }

   public class RESServiceInspectionTypeDetail : ServiceInspectionTypeDetail
   {
      public RESServiceInspectionTypeDetail() : base(new RESServiceInspectionType()) { }
   }
   public class RESServiceInspectionTypeDetailCollection : InspectionCollection<RESServiceInspectionTypeDetail> { }

   public class RESServiceInspectionTypeComp : ServiceInspectionTypeComp
   {
      /// <summary>
      /// This is the only constructor here that takes two parents, the inspection type first and
      /// the component type second.
      /// </summary>
      public RESServiceInspectionTypeComp() : base(new RESServiceInspectionType(), new RESComponentType()) { }
   }

   public interface IRESServiceInspection : IServiceInspection { }

   public class RESServiceInspection : ServiceInspection, IRESServiceInspection
   {
      public RESServiceInspection() : base(new RESServiceInspectionType()) { }
   }

   /// <summary>
   /// With no constructor of their own, these classes run only the base's parameterless
   /// constructor, and no family parent is given.
   /// </summary>
   public class RESServiceInspectionObservation : ServiceInspectionObservation { }
   public class RESServiceInspectionObservationCollection : InspectionCollection<RESServiceInspectionObservation> { }
   public class RESServiceInspectionDetail : ServiceInspectionDetail { }
   public class RESIndexHistory : IndexHistory { }
   public class RESIndexHistoryCollection : InspectionCollection<RESIndexHistory> { }
   public class RESInspectionSampleUnit : InspectionSampleUnit { }
}
