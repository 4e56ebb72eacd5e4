/*
 * Derives the Miscellaneous family's inspection and link classes from the platform's, and gives
 * most of them a collection class. The type observation, type index, type detail and the
 * inspection each pass a freshly made RMSServiceInspectionType to their base. The type comp passes
 * that type and a new RMSComponentType, and the link component passes only a new component type.
 * The collection classes just fix the item type of InspectionCollection, and the interfaces
 * declare no members of their own.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   RMSInspection.cs
   //
   //   The Miscellaneous family's service inspection records; their shape is the
   //   platform's inspection classes.
   //--------------------------------------------------------------------------
   public class RMSServiceInspectionType : ServiceInspectionType { }
   public class RMSServiceInspectionTypeCollection : InspectionCollection<RMSServiceInspectionType> { }

   public class RMSServiceInspectionTypeObservation : ServiceInspectionTypeObservation
   {
      public RMSServiceInspectionTypeObservation() : base(new RMSServiceInspectionType()) { }
   }
   public class RMSServiceInspectionTypeObservationCollection : InspectionCollection<RMSServiceInspectionTypeObservation> { }

   public class RMSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity
   {
      /// <summary>
      /// The chain runs two levels deep: the severity makes a new observation, which makes a new
      /// inspection type, so three objects result.
      /// </summary>
      public RMSServiceInspectionTypeObSeverity() : base(new RMSServiceInspectionTypeObservation()) { }
   }
   public class RMSServiceInspectionTypeObSeverityCollection : InspectionCollection<RMSServiceInspectionTypeObSeverity> { }

   public class RMSServiceInspectionTypeIndex : ServiceInspectionTypeIndex
   {
      public RMSServiceInspectionTypeIndex() : base(new RMSServiceInspectionType()) { }
   }
   public class RMSServiceInspectionTypeIndexCollection : InspectionCollection<RMSServiceInspectionTypeIndex> { }

   public class RMSServiceInspectionTypeDetail : ServiceInspectionTypeDetail
   {
      public RMSServiceInspectionTypeDetail() : base(new RMSServiceInspectionType()) { }
   }
   public class RMSServiceInspectionTypeDetailCollection : InspectionCollection<RMSServiceInspectionTypeDetail> { }

   public class RMSServiceInspectionTypeComp : ServiceInspectionTypeComp
   {
      /// <summary>
      /// This is the only inspection constructor here with two arguments, the inspection type
      /// followed by the component type.
      /// </summary>
      public RMSServiceInspectionTypeComp() : base(new RMSServiceInspectionType(), new RMSComponentType()) { }
   }

   public interface IRMSServiceInspection : IServiceInspection { }

   public class RMSServiceInspection : ServiceInspection, IRMSServiceInspection
   {
      public RMSServiceInspection() : base(new RMSServiceInspectionType()) { }
   }

   /// <summary>
   /// These take the base's parameterless constructor unchanged, because they declare none.
   /// </summary>
   public class RMSServiceInspectionObservation : ServiceInspectionObservation { }
   public class RMSServiceInspectionObservationCollection : InspectionCollection<RMSServiceInspectionObservation> { }
   public class RMSServiceInspectionDetail : ServiceInspectionDetail { }
   public class RMSIndexHistory : IndexHistory { }
   public class RMSIndexHistoryCollection : InspectionCollection<RMSIndexHistory> { }
   public class RMSInspectionSampleUnit : InspectionSampleUnit { }

   /// <summary>A component type of the Miscellaneous family.</summary>
   public class RMSComponentType : ComponentType { }

   public interface IRMSLinkComponent : ILinkComponent { }

   /// <summary>A component of a given Miscellaneous component type that an asset of the family has.</summary>
   public class RMSLinkComponent : LinkComponent, IRMSLinkComponent
   {
      /// <summary>
      /// Every new link component creates its own Miscellaneous component type to pass to the base.
      /// </summary>
      public RMSLinkComponent() : base(new RMSComponentType()) { }
   }
}
