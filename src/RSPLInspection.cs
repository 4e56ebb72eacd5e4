namespace Welririx.AssetManagement.Reservoir
{
   using Welririx.AssetManagement;

   //--------------------------------------------------------------------------
   //   RSPLInspection.cs
   //
   //   The Spillway family's service inspection records; their shape is the
   //   platform's inspection classes.
   //--------------------------------------------------------------------------
   public class RSPLServiceInspectionType : ServiceInspectionType { }
   public class RSPLServiceInspectionTypeCollection : InspectionCollection<RSPLServiceInspectionType> { }

   public class RSPLServiceInspectionTypeObservation : ServiceInspectionTypeObservation
   {
      public RSPLServiceInspectionTypeObservation() : base(new RSPLServiceInspectionType()) { }
   }
   public class RSPLServiceInspectionTypeObservationCollection : InspectionCollection<RSPLServiceInspectionTypeObservation> { }

   public class RSPLServiceInspectionTypeObSeverity : ServiceInspectionTypeObSeverity
   {
      public RSPLServiceInspectionTypeObSeverity() : base(new RSPLServiceInspectionTypeObservation()) { }
   }
   public class RSPLServiceInspectionTypeObSeverityCollection : InspectionCollection<RSPLServiceInspectionTypeObSeverity> { }

   public class RSPLServiceInspectionTypeIndex : ServiceInspectionTypeIndex
   {
      public RSPLServiceInspectionTypeIndex() : base(new RSPLServiceInspectionType()) { }
   }
   public class RSPLServiceInspectionTypeIndexCollection : InspectionCollection<RSPLServiceInspectionTypeIndex> { }

   public class RSPLServiceInspectionTypeDetail : ServiceInspectionTypeDetail
   {
      public RSPLServiceInspectionTypeDetail() : base(new RSPLServiceInspectionType()) { }
   }
   public class RSPLServiceInspectionTypeDetailCollection : InspectionCollection<RSPLServiceInspectionTypeDetail> { }

   public class RSPLServiceInspectionTypeComp : ServiceInspectionTypeComp
   {
      public RSPLServiceInspectionTypeComp() : base(new RSPLServiceInspectionType(), new RSPLComponentType()) { }
   }

   public interface IRSPLServiceInspection : IServiceInspection { }

   public class RSPLServiceInspection : ServiceInspection, IRSPLServiceInspection
   {
      public RSPLServiceInspection() : base(new RSPLServiceInspectionType()) { }
   }

   public class RSPLServiceInspectionObservation : ServiceInspectionObservation { }
   public class RSPLServiceInspectionObservationCollection : InspectionCollection<RSPLServiceInspectionObservation> { }
   public class RSPLServiceInspectionDetail : ServiceInspectionDetail { }
   public class RSPLIndexHistory : IndexHistory { }
   public class RSPLIndexHistoryCollection : InspectionCollection<RSPLIndexHistory> { }
   public class RSPLInspectionSampleUnit : InspectionSampleUnit { }

   /// <summary>A component type of the Spillway family.</summary>
   public class RSPLComponentType : ComponentType { }

   public interface IRSPLLinkComponent : ILinkComponent { }

   /// <summary>A component of a given Spillway component type that an asset of the family has.</summary>
   public class RSPLLinkComponent : LinkComponent, IRSPLLinkComponent
   {
      public RSPLLinkComponent() : base(new RSPLComponentType()) { }
   }

   /// <summary>
   /// The Spillway's access groups. The key of the inspections group is not in the files: the other
   /// families' keys (3865 to 3882, in the order of their group names) put Spillway's between
   /// Reservoir's 3875 and Storage Basin's 3882, and 3879 is taken from that order only.
   /// </summary>
   public enum ReservoirSpillwayInspectionGroups
   {
      Inspections = 3879
   }
}
