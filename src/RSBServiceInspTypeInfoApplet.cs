using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSBServiceInspTypeInfoApplet.
	/// </summary>
	[ObjectRule(typeof(RSBServiceInspectionType))]
	public class RSBServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
		/// <summary>
		/// The major access group number for Inspection Types.
		/// </summary>
		protected override int m_InspTypeParentAccessGroupKey
		{
			// This key must match the access group set up for basin inspections.
			get { return 3882; }
		}

		/// <summary>
		/// The access group path for Inspection Types.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath
		{
			// The trailing slash is part of the path.
			get { return @"Asset Management/Reservoir/Storage Basin/Inspections/"; }
		}

		/// <summary>
		/// The service inspection type business object.
		/// </summary>
		protected override string m_MON_SERVINSPTYPE
		{
			get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionType";}
		}

		/// <summary>
		/// Sets the default values of the business objects on the component list
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result LResult = base.SetDefaultValues();

			// Keyed as InspType and InspTypes; the base applet reads these IDs.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionType", "InspType");
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeCollection", "InspTypes");

			return LResult;
		}

	
	}
}
