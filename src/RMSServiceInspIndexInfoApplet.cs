using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous service inspection index info
    /// </summary>
    public class RMSServiceInspIndexInfoApplet : Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
    {

        /// <summary>
        /// Restricts the inspection indexes to asset type 107.
        /// </summary>
        protected override int m_AssetType
        {
            get { return 107; }
        }
        /// <summary>
        /// service inspection index 
        /// </summary>
        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// set default value
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Result lobjResult = base.SetDefaultValues();
            // The base applet reads the index collection under the key "InspIndexes".
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeIndexCollection", "InspIndexes");
            return lobjResult;
        }
    }
}
