/*
 * Points the shared observation info applet at reservoir miscellaneous inspection-type
 * observations, names the observation pop-up applet, and registers both the observation collection
 * and a single observation after the base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inspection observation.
    /// </summary>
    public class RMSServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
    {
        /// <summary>
        /// Moniker for service inspection
        /// </summary>
        /// <returns></returns>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation"; }
        }
        protected override string m_APP_SERVDETAILPOP
        {
            // Names RMSServiceObsDetailPopApplet from this namespace.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceObsDetailPopApplet"; }
        }
        /// <summary>
        /// set default for service inspection
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Only the base Result is returned.
            Result lobjResult = base.SetDefaultValues();
            // The IDs come from inherited m_CL_ members rather than literals, so they follow
            // whatever the base class defines; the collection and the single observation use
            // separate IDs.
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return lobjResult;
        }
    }
}
