/*
 * Reservoir severity info applet for inspection type observations, named by
 * RESInspectionTypeApplet as m_APP_SERVINSPTYPESEVINFO. It returns the severity moniker, spelled
 * ObSeverity in the type name as elsewhere in this package. It adds the severity collection to
 * CompList under "ObsSeverity" after the base defaults.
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
    public class RESServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
    {
        #region Monikers

        //define only the monikers that will be accessed from this rule
        protected override string m_MON_SERVINSPTYPEOBSEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverity"; }
        }
        #endregion

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return res;
        }
    }
}
