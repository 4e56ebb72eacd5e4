/*
 * Restricts the inherited observation search to observations defined for one reservoir inspection
 * type.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Searching for observations for the selected inspection type.
	/// 
	/// </summary>
	/// 
	public class RSBServiceObsSearchApplet:AssetObsSearchApplet
	{
		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation";}}
		protected override string m_BIND {get{ return "RSBServiceInspectionTypeObservation";}}

		/// <summary>
		/// Builds a single filter that matches the inspection type path against m_ParentKey, hands
		/// it to the base search and adds that search's result to Success.
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection oOps = new DBOperativeCollection();
			oOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir","RSBServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			result += base.PerformSearchAddingWhereOps(oOps);
			
			return result;
		}

	}

}
