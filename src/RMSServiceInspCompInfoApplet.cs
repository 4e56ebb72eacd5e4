/*
 * Adapts the shared service-inspection component info applet to reservoir miscellaneous
 * inspections by naming the inspection type component and registering it under InspType after the
 * base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inspection component.
    /// </summary>
    public class RMSServiceInspCompInfoApplet : Welririx.AssetManagement.AssetServiceInspCompInfoApplet
    {

        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionType"; }
        }
        /// <summary>
        /// set default
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // InspType is the ID RMSServInspTypeDetailApplet and RMSServiceInspTypeInfoApplet also
            // give this moniker; only the base Result is returned.
            Result lobjResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionType", "InspType");
            return lobjResult;
        }
    }
}
