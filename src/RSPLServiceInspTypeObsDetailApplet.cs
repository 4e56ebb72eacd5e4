/*
 * Adapts the generic inspection-type observation detail applet to spillways. After the base
 * defaults, it registers the spillway inspection-type observation component under "InspTypeObs".
 * RSPLInspectionTypeApplet names this class as its observation-detail applet.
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
	/// Summary description for RSPLServiceInspTypeObsDetailApplet.
	/// </summary>
    public class RSPLServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
    {
        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // RSPLInspectionTypeApplet registers the same moniker under a different ID,
            // "ServInspTypeObs".
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation", "InspTypeObs");
            return result;
        }
        #endregion
    }
}
