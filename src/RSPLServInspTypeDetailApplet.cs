/*
 * Adapts the generic inspection-type detail applet to spillways. After the base defaults run, it
 * registers the spillway inspection-type component under "InspType", and it overrides no
 * properties. RSPLInspectionTypeApplet names this class in m_APP_SERVINSPTYPEINFO.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Report;
using Welririx.Xml;
using Welririx.AssetManagement.Reservoir;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for RSPLServInspTypeDetailApplet.
    /// </summary>
    public class RSPLServInspTypeDetailApplet : AssetServInspTypeDetailApplet
    {
        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // RSPLServiceInspCompInfoApplet and RSPLServiceInspTypeInfoApplet register the same
            // moniker under the same ID.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType", "InspType");
            return result;
        }
        #endregion
    }
}
