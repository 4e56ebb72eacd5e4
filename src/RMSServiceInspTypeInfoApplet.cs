using System;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inpection type info applet.
    /// </summary>
    public class RMSServiceInspTypeInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeInfoApplet
    {
        /// <summary>
        /// Access group key for inpection type
        /// </summary>
        protected override int m_InspTypeParentAccessGroupKey
        {
            // Parent access group key under which new inspection type access groups are created.
            get { return 3872; }
        }
        /// <summary>
        /// asset access group path
        /// </summary>
        protected override String m_InspTypeAccessGroupPath
        {
            // Must equal m_InspTypeAccessGroupPath in RMSCreateServiceInspApplet, including the
            // trailing slash.
            get { return "Asset Management/Reservoir/Miscellaneous/Inspections/"; }
        }
        /// <summary>
        /// service inspection
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionType"; }
        }
        /// <summary>
        /// set default value
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result lobjResult = base.SetDefaultValues();
            // "InspType" holds a single type and "InspTypes" holds the collection; the base applet
            // looks both up by these keys.
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeCollection", "InspTypes");
            return lobjResult;
        }
    }
}
