/*
 * Sets up the shared service-detail pop-up applet for reservoir miscellaneous inspections: it
 * names the inspection detail component, the page-select applet and the create-detail applet, and
 * registers that detail component after the base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service detail pop.
    /// </summary>
    public class RMSServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
    {

        /// <summary>
        /// moniker for service inspection detail
        /// </summary>
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionDetail"; }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            // RMSServiceObsDetailPopApplet returns this same applet name and the same
            // create-detail name.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            // RMSCreateServiceTypeDetailApplet in turn names this class as its pop-up applet.
            get { return "Welririx.AssetManagement.Reservoir.RMSCreateServiceTypeDetailApplet"; }
        }
        /// <summary>
        /// set default value
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Only the base Result is returned.
            Result lobjResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionDetail", "ServiceInspDetail");
            return lobjResult;
        }
    }
}
