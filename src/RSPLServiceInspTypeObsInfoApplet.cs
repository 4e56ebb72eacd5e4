/*
 * Configures the generic observation-info applet with the spillway inspection-type observation
 * moniker and the spillway observation pop-up applet. SetDefaultValues registers the observation
 * collection and a single observation. Their IDs come from the inherited constants
 * m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION, not from literals in this class.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Report;
using Welririx.DataRow;
using Welririx.Xml;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for RSPLServiceInspTypeObsInfoApplet.
    /// </summary>
    public class RSPLServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        #region - override properties -
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation"; }
        }
        

        /// <summary>
        /// The pop-up named here works on inspection observations rather than the inspection-type
        /// observations this applet uses.
        /// </summary>
        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceObsDetailPopApplet"; }
        }
        #endregion

        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The collection is registered before the single observation. Both IDs are inherited,
            // so this class does not fix them.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return result;
        }
        #endregion
    }
}
