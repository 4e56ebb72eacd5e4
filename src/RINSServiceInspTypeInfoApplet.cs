/*
 * Configures the inspection-type info applet for Reservoir Instrumentation. It supplies a parent
 * access-group key, an access-group path and the inspection type name. SetDefaultValues adds both
 * the single type and its collection to the component list after the base defaults.
 */
namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Utils;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Text;
	using Welririx.Core.Messages;
	using Welririx.Core.General;
	using Welririx.Core.Sec;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Rule;
	using Welririx.Core.ServerForms;
	using Welririx.AssetManagement;

	/// <summary>
	/// This applet class provides all the business logic for a specific Reservoir Instrumentation service inspection type.
	/// </summary>
	public class RINSServiceInspTypeInfoApplet :  Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
	{
		/// <summary>
		/// A fixed value, not computed from the path in m_InspTypeAccessGroupPath.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{
			get {return 3869;}
		}

		protected override string m_InspTypeAccessGroupPath
		{
			get {return "Asset Management/Reservoir/Instrumentation/Inspections/";}
		}

		protected override string m_MON_SERVINSPTYPE
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionType";}
		}

		protected override Result SetDefaultValues()
		{
			// The base entries come first; the single type and the collection use different keys,
			// InspType and InspTypes, and the base Result is returned.
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionType", "InspType");
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeCollection", "InspTypes");
														
			return result;
		}
	}
}
