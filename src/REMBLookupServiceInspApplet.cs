/*
 * Points the service inspection lookup applet at the embankment lookup control and asset type, and
 * supplies how to delete an inspection by its key.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;
using Welririx.Security.Business;
using Welririx.UI;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBLookupServiceInspApplet.
	/// </summary>
	public class REMBLookupServiceInspApplet : LookupServiceInspApplet
	{
        protected override string PageUrl { get { return PagePath + "/ReservoirEmbankment/REMBLookupServiceInsp.ascx"; } }
        protected override int m_AssetType { get { return 105; } }
        
        /// <summary>
        /// Builds a REMBServiceInspection for the current user, loads it by InspKey, and deletes it
        /// only if the load succeeded and found a row. For a key with no record, the load's Result
        /// is returned and nothing is deleted.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            Result theResult = Result.Success;
            // The key is set before loading, because LoadByKey reads the inspection number.
            IREMBServiceInspection theIServiceInsp = (IREMBServiceInspection)NewComponent("Welririx.AssetManagement.Reservoir.REMBServiceInspection", CurrentUser);
            theIServiceInsp.InspectionNumber = InspKey;
            theResult = theIServiceInsp.LoadByKey();
            if (theResult.IsSuccess && (!theResult.IsNoDataFound))
            {  

                theResult = theIServiceInsp.Delete();
            }

            return theResult;


        }
	}
}
