/*
 * Reservoir inspection type info applet, named by RESInspectionTypeApplet as m_APP_SERVINSPINFO.
 * It supplies the parent access group key, the access group path and the inspection type moniker.
 * It registers both a single type and a type collection in CompList.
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
    public class RESServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        /// The key is a fixed number returned as is; it is not derived from the path below.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            get { return 3875; }
        }

        /// <summary>
        /// This is identical to RESCreateServiceInspApplet.m_InspTypeAccessGroupPath; edit both
        /// together.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Reservoir/Reservoir/Inspections/"; }
        }

        #region Monikers
        //define only the monikers that will be accessed from this rule
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionType"; }
        }
        #endregion


        /// <summary>
        /// Adds the single type as "InspType" and the collection as "InspTypes" after the base
        /// defaults.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionType", "InspType");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeCollection", "InspTypes");

            return res;
        }
    }
}
