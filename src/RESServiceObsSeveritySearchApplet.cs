/*
 * Narrows the shared severity search to Reservoir severities of the parent inspection type, and
 * optionally to one observation code.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	public class RESServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{

		#region GenericSubApplet Overrides

		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverity";}}
		protected override string m_BIND{get{return "RESServiceInspectionTypeObSeverity";}}
	
		#endregion

		#region Search Operations

		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection dbOps = new DBOperativeCollection();
			dbOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RESServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			// The code filter is added only for a non-blank code: null, "" or "   " (Trim gives
			// "") skip it, so severities for every observation of the inspection type are listed.
			if(m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				dbOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RESServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			}

			result += this.PerformSearchAddingWhereOps(dbOps);

			return result;
		}
		
		#endregion 

	}
}
