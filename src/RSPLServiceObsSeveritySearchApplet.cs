/*
 * Searches RSPL observation severities. Results are always filtered by the parent inspection type
 * and, when an observation code is set, also by that code.
 */
using System;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Security;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Reservoir
{
	public class RSPLServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet {
		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverity";}}
		protected override string m_BIND{get{return "RSPLServiceInspectionTypeObSeverity";}}

         public override Result PerformSearch()
        {
            Result result = Result.Success;

            DBOperativeCollection whereopslist = new DBOperativeCollection();
            whereopslist.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RSPLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

			// A null, empty or whitespace-only code adds no code filter, so severities for every
			// observation of the inspection type are searched; for example "  " trims to "" and is
			// skipped.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				whereopslist.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RSPLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));				
			}

            result += PerformSearchAddingWhereOps(whereopslist);

            return result;
        }
	}
}
