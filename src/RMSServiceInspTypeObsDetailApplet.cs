using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents for reservoir miscellaneous service inspection
    /// </summary>
    public class RMSServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
    {
        /// <summary>
        /// set default values
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result lobjResult = base.SetDefaultValues();
            // The base detail applet reads the observation under the key "InspTypeObs".
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation", "InspTypeObs");
            return lobjResult;
        }
    }
}
