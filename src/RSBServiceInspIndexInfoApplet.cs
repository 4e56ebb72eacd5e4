using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSBServiceInspIndexInfoApplet.
	/// </summary>
	[ObjectRule(typeof(RSBServiceInspectionTypeIndex))]
	public class RSBServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{
		/// <summary>
		/// The asset type key.
		/// </summary>
		protected override int m_AssetType
		{ get{return 103;} }
		
		/// <summary>
		/// The service inspection type index business object.
		/// </summary>
		protected override string m_MON_SERVINSPNDX
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeIndex";}}

		/// <summary>
		/// Sets the default values of the business objects on the component list
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result LResult = base.SetDefaultValues();
			// InspIndexes holds the index collection, in addition to what the base applet adds.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeIndexCollection", "InspIndexes");
			return LResult;
		}
	}
}
