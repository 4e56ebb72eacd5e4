/*
 * Searches embankment severity records for one inspection type, and optionally for one observation
 * code, by passing where-clause operatives to the inherited search.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Data.Listing;
using Welririx.AssetManagement.Business;
using Welririx.Data;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceObsSeveritySearchApplet.
	/// </summary>
	public class REMBServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverity"; } }
        protected override string m_BIND { get { return "REMBServiceInspectionTypeObSeverity"; } }

        public override Result PerformSearch()
        {
            Result theResult = Result.Success;
            DBOperativeCollection theOps = new DBOperativeCollection();
            // The parent-key filter is always added, so the search never spans every inspection
            // type.
            theOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir",
                "REMBServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // The code filter is added only for a non-null value that holds something besides
            // whitespace. For example, "  " adds nothing, while " A1 " is passed untrimmed,
            // exactly as m_ObsCode holds it.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                theOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir",
                    "REMBServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }
            theResult += PerformSearchAddingWhereOps(theOps);

            return theResult;
        }
	}
}
