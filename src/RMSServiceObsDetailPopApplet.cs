/*
 * Configures the shared observation detail pop-up applet for reservoir miscellaneous inspections
 * purely through names: the inspection observation component, the page-select applet and the
 * create-detail applet. It registers no components of its own.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service observation detail pop
    /// </summary>
    public class RMSServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
    {

        /// <summary>
        /// service observation
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionObservation"; }
        }
        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            // These two applet names are the same ones RMSServiceDetailPopApplet returns.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceDetailPageSelectApplet"; }
        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSCreateServiceTypeDetailApplet"; }
        }
    }
}
