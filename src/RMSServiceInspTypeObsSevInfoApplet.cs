/*
 * Adapts the shared severity info applet to reservoir miscellaneous inspections by naming the
 * observation severity component and registering its collection under ObsSeverity after the base
 * defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inspection observation severity.
    /// </summary>
    public class RMSServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
    {


        protected override string m_MON_SERVINSPTYPEOBSEV
        {

            // The create and inspection-type applets return this same severity moniker.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverity"; }
        }
        /// <summary>
        /// set default value
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Only the base Result is returned.
            Result lobjResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            return lobjResult;
        }
    }
}
