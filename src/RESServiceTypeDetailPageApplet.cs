/*
 * Reservoir detail page applet for inspection types, named by RESInspectionTypeApplet as
 * m_APP_SERVINSPTYPEDETAIL. It names RESCreateServiceTypeDetailApplet for creating details and
 * adds the type detail collection to CompList under "DetailLinks" after the base defaults.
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
    public class RESServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
    {

        #region Applet Constants

        protected override string m_APP_CREATESERVDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESCreateServiceTypeDetailApplet"; }
        }
        #endregion

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeDetailCollection", "DetailLinks");

            return res;
        }
    }
}
