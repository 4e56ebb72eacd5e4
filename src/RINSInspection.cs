/*
 * Derives the Instrument family's inspection and link classes from the platform's, and gives most
 * of them a collection class. Every constructor shown creates its parents on the spot. The type
 * observation, type index, type detail and the inspection get a new RINSServiceInspectionType, the
 * type comp also gets a new RINSComponentType, and the link component gets a new component type.
 * The collections only fix the item type of InspectionCollection, and the interfaces add nothing
 * to the platform's.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   RINSInspection.cs
   //
   //   The Instrument family's service inspection records; their shape is the
   //   platform's inspection classes.
   //--------------------------------------------------------------------------
   public class RINSServiceInspectionType : ServiceInspectionType { }
   public class RINSServiceInspectionTypeCollection : InspectionCollection<RINSServiceInspectionType> { }

   public class RINSServiceInspectionTypeObservation : ServiceInspectionTypeObservation
   {
      public RINSServiceInspectionTypeObservation() : base(new RINSServiceInspectionType()) { }
   }
   public class RINSServiceInspectionTypeObservationCollection : InspectionCollection<RINSServiceInspectionTypeObservation> { }

   public class RINSServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity
   {
      /// <summary>
      /// One severity means three new objects: the severity, a new observation made for it, and the
      /// new inspection type that the observation makes.
      /// </summary>
      public RINSServiceInspectionTypeObSeverity() : base(new RINSServiceInspectionTypeObservation()) { }
   }
   public class RINSServiceInspectionTypeObSeverityCollection : InspectionCollection<RINSServiceInspectionTypeObSeverity> { }

   public class RINSServiceInspectionTypeIndex : ServiceInspectionTypeIndex
   {
      public RINSServiceInspectionTypeIndex() : base(new RINSServiceInspectionType()) { }
   }
   public class RINSServiceInspectionTypeIndexCollection : InspectionCollection<RINSServiceInspectionTypeIndex> { }

   public class RINSServiceInspectionTypeDetail : ServiceInspectionTypeDetail
   {
      public RINSServiceInspectionTypeDetail() : base(new RINSServiceInspectionType()) { }
   }
   public class RINSServiceInspectionTypeDetailCollection : InspectionCollection<RINSServiceInspectionTypeDetail> { }

   public class RINSServiceInspectionTypeComp : ServiceInspectionTypeComp
   {
      /// <summary>
      /// Two parents, in this order: the family's inspection type, then its component type.
      /// </summary>
      public RINSServiceInspectionTypeComp() : base(new RINSServiceInspectionType(), new RINSComponentType()) { }
   }

   public interface IRINSServiceInspection : IServiceInspection { }

   public class RINSServiceInspection : ServiceInspection, IRINSServiceInspection
   {
      public RINSServiceInspection() : base(new RINSServiceInspectionType()) { }
   }

   /// <summary>
   /// No constructor is declared here, so the base's parameterless one runs without a family
   /// parent.
   /// </summary>
   public class RINSServiceInspectionObservation : ServiceInspectionObservation { }
   public class RINSServiceInspectionObservationCollection : InspectionCollection<RINSServiceInspectionObservation> { }
   public class RINSServiceInspectionDetail : ServiceInspectionDetail { }
   public class RINSIndexHistory : IndexHistory { }
   public class RINSIndexHistoryCollection : InspectionCollection<RINSIndexHistory> { }
   public class RINSInspectionSampleUnit : InspectionSampleUnit { }

   /// <summary>A component type of the Instrument family.</summary>
   public class RINSComponentType : ComponentType { }

   public interface IRINSLinkComponent : ILinkComponent { }

   /// <summary>A component of a given Instrument component type that an asset of the family has.</summary>
   public class RINSLinkComponent : LinkComponent, IRINSLinkComponent
   {
      /// <summary>
      /// Each instance gets its own component type object; nothing is shared between link
      /// components.
      /// </summary>
      public RINSLinkComponent() : base(new RINSComponentType()) { }
   }
}
