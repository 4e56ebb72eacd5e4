/*
 * Reservoir lookup of service inspections. It points the base lookup at the RESLookupServiceInsp
 * user control, supplies asset type 102, and deletes one inspection by number through the
 * reservoir inspection component.
 */
using System.CodeDom;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.UI.Web.Connectors;
using Welririx.UI.Web.Events;
using Welririx.Collections;
using Welririx.Security.Authentication;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    public class RESLookupServiceInspApplet : Welririx.AssetManagement.LookupServiceInspApplet
    {
        
        protected override string PageUrl
        {
            get { return (PagePath + "/Reservoir/RESLookupServiceInsp.ascx"); }
        }

        protected override int m_AssetType
        {
            get { return 102; }
        }

        /// <summary>
        /// Loads the inspection first and deletes it only when a row was found. For a number with
        /// no row, LoadByKey's no-data result is returned as is and Delete is not called. The
        /// initial Success value is always overwritten by the load result.
        /// </summary>
        protected override Welririx.Core.Result DeleteInspection(int InspKey)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            IRESServiceInspection Insp = (IRESServiceInspection)NewComponent("Welririx.AssetManagement.Reservoir.RESServiceInspection", CurrentUser);
            Insp.InspectionNumber = InspKey;
            res = Insp.LoadByKey();
            if (res.IsSuccess && !res.IsNoDataFound)
            {
                res = Insp.Delete();
            }

            return res;
        }

    }
}
