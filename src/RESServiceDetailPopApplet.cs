/*
 * Reservoir pop-up for service inspection details. It returns the reservoir detail moniker, names
 * RESServiceDetailPageSelectApplet for page selection and RESCreateServiceTypeDetailApplet for
 * creating a detail, and registers the detail component. RESCreateServiceTypeDetailApplet in turn
 * names this class as its pop-up applet.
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
    public class RESServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
    {

        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionDetail"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESCreateServiceTypeDetailApplet"; }
        }



        /// <summary>
        /// Adds the detail component under "ServiceInspDetail", the same id
        /// RESCreateServiceTypeDetailApplet uses. The base result is the one returned.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionDetail", "ServiceInspDetail");

            return res;
        }
    }
}
