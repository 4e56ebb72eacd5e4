/*
 * Searches reservoir miscellaneous inspection-type observations, replacing the inherited search
 * with one limited to a single parent inspection type and run through PerformSearchAddingWhereOps.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inspection observation search.
    /// </summary>
    public class RMSServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
    {

        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation"; }
        }
        
        protected override string m_BIND
        {
            get { return "RMSServiceInspectionTypeObservation"; }
        }

        #region Public Methods
        
        public override Result PerformSearch()
        {

            Result lobjResult = Result.Success;

            //Restrict the search to observations of the parent inspection type
            DBOperativeCollection dboc = new DBOperativeCollection();
            // The property path starts with the m_BIND name and leads through the observation's
            // InspectionType to its key, which is compared with m_ParentKey, so m_ParentKey must
            // hold the parent before a search.
            dboc.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", "RMSServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            // The search outcome is merged into the starting Success with +=.
            lobjResult += PerformSearchAddingWhereOps(dboc);
            return lobjResult;
        }
        #endregion
    }
}
