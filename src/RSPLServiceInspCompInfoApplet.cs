/*
 * Configures the generic component-info applet for spillway inspection types. The service-types
 * moniker is the spillway inspection type, and SetDefaultValues adds that component under
 * "InspType" after the base defaults. RSPLInspectionTypeApplet names this class as its
 * component-info applet.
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
    /// Summary description for RSPLServiceInspCompInfoApplet.
    /// </summary>
    public class RSPLServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
    {
        #region - override properties -
        protected override string m_MON_SERVTYPES
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType"; }
        }
        #endregion

        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // RSPLServInspTypeDetailApplet and RSPLServiceInspTypeInfoApplet use the same
            // "InspType" ID.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType", "InspType");
            return result;
        }
        #endregion
    }
}
