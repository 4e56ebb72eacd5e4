/*
 * Reservoir index info applet for inspection types. It returns asset type 102 and the type index
 * moniker, and it adds the type index collection to CompList under "InspIndexes".
 * RESInspectionTypeApplet names it as m_APP_SERVINSPTYPENDXINFO.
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
    public class RESServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
    {

        /// <summary>
        /// Keep this in step with the 102 returned by RESInspectionTypeApplet and
        /// RESLookupServiceInspApplet.
        /// </summary>
        protected override int m_AssetType
        {
            get { return 102; }
        }

        #region Monikers

        //define only the monikers that will be accessed from this rule
        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeIndex"; }
        }
        #endregion

        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeIndexCollection", "InspIndexes");

            return res;
        }
    }
}
