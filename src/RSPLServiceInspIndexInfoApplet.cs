/*
 * Configures the generic index-info applet for spillways with the asset-type value and the
 * inspection-type-index moniker. SetDefaultValues then registers the index collection, not a
 * single index, under "InspIndexes". RSPLInspectionTypeApplet names this class as its index-info
 * applet.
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
	/// Summary description for ReservoirSpillwayServiceInspIndexInfoApplet.
	/// </summary>
    public class RSPLServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        #region - override properties -
        /// <summary>
        /// RSPLInspectionTypeApplet's m_AssetType returns the same cast value.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetTypeEnum.ReservoirSpillway; }
        }

        protected override string m_MON_SERVINSPNDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeIndex"; }
        }
        #endregion

        #region - override methods - 
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // The collection moniker is the singular moniker with "Collection" appended.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeIndexCollection", "InspIndexes");
            return result;
        }
        #endregion
    }
}
