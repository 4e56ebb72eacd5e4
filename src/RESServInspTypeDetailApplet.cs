/*
 * Reservoir service inspection type detail applet, named by RESInspectionTypeApplet as
 * m_APP_SERVINSPTYPEINFO. Its only change to the base is adding the reservoir inspection type
 * component to CompList under "InspType" after the base defaults.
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
    public class RESServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
    {
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionType", "InspType");

            return res;
        }
    }
}
