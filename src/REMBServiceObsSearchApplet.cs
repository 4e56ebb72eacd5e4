/*
 * Searches embankment observation types, limiting the inherited search to those whose inspection
 * type matches the parent key.
 */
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
	/// Summary description for REMBServiceObsSearchApplet.
	/// </summary>
	public class REMBServiceObsSearchApplet : AssetObsSearchApplet
	{
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation"; } }
        protected override string m_BIND { get { return "REMBServiceInspectionTypeObservation"; } }

        /// <summary>
        /// Builds one where-clause operative that compares the observation's
        /// InspectionType.InspectionType path with m_ParentKey. It passes that to
        /// PerformSearchAddingWhereOps and folds the returned Result into Success.
        /// </summary>
        public override Result PerformSearch()
        {
            Result theResult = Result.Success;
            DBOperativeCollection theOps = new DBOperativeCollection();
            theOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir",
                "REMBServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            theResult += PerformSearchAddingWhereOps(theOps);

            return theResult;
        }
	}
}
