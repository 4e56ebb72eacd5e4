using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
    /// Summary description for RSPLLookupServiceInspApplet.
	/// </summary>
    public class RSPLLookupServiceInspApplet : LookupServiceInspApplet
    {
        #region - override properties -
        protected override string PageUrl
        {
            // The user control path for the lookup; its control IDs are the ones in
            // RSPLLookupServiceInsp.
            get { return PagePath + "/ReservoirSpillway/RSPLLookupServiceInsp.ascx"; }
        }

        protected override int m_AssetType
        {
            // The lookup only returns inspections of spillways.
            get { return (int)AssetTypeEnum.ReservoirSpillway; }
        }
        #endregion

        #region - override methods -
        /// <summary>
        /// Method will first load then delete the inspection.
        /// </summary>
        /// <param name="InspKey">Unique serial number of inspection</param>
        /// <returns>Success or Failure</returns>
        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;
            // The inspection is loaded before it is deleted so that only an existing record is
            // removed.
            IRSPLServiceInspection inspection = (IRSPLServiceInspection)NewComponent("Welririx.AssetManagement.Reservoir.RSPLServiceInspection", CurrentUser);
            inspection.InspectionNumber = InspKey;
            result = inspection.LoadByKey();

            //If no issues found, delete the inspection
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = inspection.Delete();
            }
            return result;
        }
        #endregion

    }
}
