/*
 * Configures the generic inspection-type info applet for spillways with a parent access-group key,
 * an access-group path and the inspection-type moniker. SetDefaultValues registers a single
 * inspection type under "InspType" and the inspection-type collection under "InspTypes", after the
 * base defaults. RSPLInspectionTypeApplet names this class in m_APP_SERVINSPINFO.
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
    /// Summary description for RSPLServiceInspTypeInfoApplet.
    /// </summary>
    public class RSPLServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
        #region - override properties -
        /// <summary>
        /// Comes from ReservoirSpillwayInspectionGroups.Inspections, cast to int.
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            get { return (int)ReservoirSpillwayInspectionGroups.Inspections; }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            // This is the same string that RSPLCreateServiceInspApplet returns for its own
            // access-group path.
            get { return "Asset Management/Reservoir/Spillway/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType"; }
        }
        #endregion

        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeCollection", "InspTypes");
            return result;
        }
        #endregion
    }
}
