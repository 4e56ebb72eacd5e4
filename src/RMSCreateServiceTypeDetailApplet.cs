/*
 * Fits the shared create-service-type-detail applet to reservoir miscellaneous inspections by
 * naming the detail component and the pop-up applet, then registering an inspection detail
 * component after the base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous create service type applet.
    /// </summary>
    public class RMSCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
    {

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeDetail"; }
        }
        protected override string m_APP_SERVDETAILPOP
        {
            // RMSServiceDetailPopApplet names this class back as its create-detail applet, so each
            // names the other.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceDetailPopApplet"; }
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
