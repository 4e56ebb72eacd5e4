using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inspection type detail.
    /// </summary>
    public class RMSServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
    {
        
        /// <summary>
        /// Sets the default values for the business component in the applet.
        /// </summary>
        /// <returns><see cref="Result"/> of setting the default values.</returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Decalre return type
            Result lobjResult = base.SetDefaultValues();
            // Instantiate the component collection object and add the BO'business objects' to the collection
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionType", "InspType");

            // Only the reservoir inspection type is registered; everything else comes from the
            // base applet.
            return lobjResult;
        }
    }
}
