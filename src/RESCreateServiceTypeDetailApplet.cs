/*
 * Reservoir variant of the service type detail create applet. It overrides the detail moniker and
 * the name of the detail pop-up applet, and it registers the reservoir inspection detail component
 * under "ServiceInspDetail". RESServiceDetailPopApplet, RESServiceObsDetailPopApplet and
 * RESServiceTypeDetailPageApplet all name this class as their create-detail applet.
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
    public class RESCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
    {

		#region Monikers
        //define only the monikers that will be accessed from this rule
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeDetail"; }
        }

        #endregion

        #region Applet Constants
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceDetailPopApplet"; }
        }
        #endregion


        /// <summary>
        /// Uses the same pattern and the same "ServiceInspDetail" id as
        /// RESServiceDetailPopApplet.SetDefaultValues. The base result is returned unchanged.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionDetail", "ServiceInspDetail");

            return res;
        }


    }
}
