using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous Service Inspection lookup
    /// </summary>
    public class RMSLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            // Lookup control loaded for the search; its controls are declared in
            // RMSLookupServiceInsp.
            get { return PagePath + "/ReservoirMiscellaneous/RMSLookupServiceInsp.ascx"; }
        }
        /// <summary>
        /// set the asset type key
        /// </summary>
        protected override int m_AssetType
        {
            get { return 107; }
        }
        /// <summary>
        /// Deleted the selected service inspection
        /// </summary>
        /// <param name="InspKey"></param>
        /// <returns></returns>
        protected override Result DeleteInspection(int InspKey)
        {
            Result lobjResult = Result.Success;
            // A new component is created for each delete, so the state of the lookup grid is left
            // untouched.
            IRMSServiceInspection lobjInspection = (IRMSServiceInspection)NewComponent("Welririx.AssetManagement.Reservoir.RMSServiceInspection", CurrentUser);
            lobjInspection.InspectionNumber = InspKey;
            lobjResult = lobjInspection.LoadByKey();
            // If no record is found the load still succeeds, so the delete is skipped and the
            // NoDataFound result is returned.
            if (lobjResult.IsSuccess && !lobjResult.IsNoDataFound)
            {
                lobjResult = lobjInspection.Delete();

            }
            return lobjResult;
        }
    }
}
