/*
 * Sets up the shared service type detail page applet for reservoir miscellaneous inspections by
 * naming the create-detail applet and registering the inspection type detail collection under
 * DetailLinks after the base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service type detail.
    /// </summary>
    public class RMSServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
    {
        protected override string m_APP_CREATESERVDETAIL
        {
            // The same create-detail applet that RMSServiceDetailPopApplet names.
            get { return "Welririx.AssetManagement.Reservoir.RMSCreateServiceTypeDetailApplet"; }
        }
        /// <summary>
        /// setting definition
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Only the base Result is returned.
            Result lobjResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeDetailCollection", "DetailLinks");
            return lobjResult;
        }
    }
}
