/*
 * Narrows the shared observation search to Reservoir inspection-type observations that belong to
 * the parent inspection type.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	public class RESServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
	
		#region GenericSubApplet Overrides

		protected override string m_MONIKER {get{ return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation";}}
		protected override string m_BIND{get{ return "RESServiceInspectionTypeObservation";}}
		#endregion

		#region Search Operations

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOps = new DBOperativeCollection();
			// Single filter: the observation's InspectionType.InspectionType path must equal
			// m_ParentKey, so only observations defined for the parent inspection type are
			// returned; the collection is handed to PerformSearchAddingWhereOps.
			dbOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RESServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
			
			result += this.PerformSearchAddingWhereOps(dbOps);
			
			return result;
		}
		

		#endregion 
	}
}
