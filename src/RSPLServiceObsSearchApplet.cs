/*
 * Searches RSPL inspection type observations, limited to those that belong to the current parent
 * inspection type.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Security;
using Welririx.Core.Data;
namespace Welririx.AssetManagement.Reservoir
{
	public class RSPLServiceObsSearchApplet : AssetObsSearchApplet {
		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation";}}
		protected override string m_BIND{get{return "RSPLServiceInspectionTypeObservation";}}

         public override Result PerformSearch()
        {
            Result result = Result.Success;

            DBOperativeCollection whereopslist = new DBOperativeCollection();
            // m_ParentKey is matched against the inspection type through the observation's
            // InspectionType path; this is the only condition this method adds before the base
            // search runs.
            whereopslist.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RSPLServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            result += PerformSearchAddingWhereOps(whereopslist);

            return result;
        }
	}
}
