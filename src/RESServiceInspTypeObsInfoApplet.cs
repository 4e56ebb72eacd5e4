/*
 * Reservoir observation info applet for inspection types. It returns the type observation moniker,
 * names RESServiceObsDetailPopApplet as its detail pop-up, and registers the observation
 * collection and a single observation in CompList.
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
    public class RESServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        #region Monikers

        //define only the monikers that will be accessed from this rule
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation"; }
        }
        #endregion

        #region Applet Constants
        /// <summary>
        /// This points at the observation pop-up, not at RESServiceDetailPopApplet, which the
        /// inspection detail applets use.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceObsDetailPopApplet"; }
        }
        #endregion

        /// <summary>
        /// Unlike the other applets in this package, the ids here come from the base fields
        /// m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION rather than literals. These entries are
        /// therefore found under whatever ids the base defines.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservationCollection", this.m_CL_SERVINSPTYPEOBS);
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation", this.m_CL_OBSERVATION);
            return res;
        }
    }
}
