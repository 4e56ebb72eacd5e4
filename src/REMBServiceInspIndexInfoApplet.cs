/*
 * Configures the inspection index info applet for embankments with three things: the asset type
 * value 105, which REMBInspectionTypeApplet and REMBLookupServiceInspApplet share; the index
 * moniker; and a CompList entry named InspIndexes for the index collection, added after the base
 * defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Data.Listing;
using Welririx.UI.Web.Data;
using Welririx.UI;
using Welririx.AssetManagement.Business;
using Welririx.AddressWS;
using Welririx.Data;
using Welririx.Data.Operatives;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceInspIndexInfoApplet.
	/// </summary>
    public class REMBServiceInspIndexInfoApplet : AssetServiceInspIndexInfoApplet
    {
        protected override int m_AssetType
        {
            get
            {
                return 105;
            }
        }
        protected override string m_MON_SERVINSPNDX { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeIndex"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();
            // This collection moniker differs from the single-index moniker above only by its
            // Collection suffix.
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeIndexCollection", "InspIndexes");

            return theResult;
        }
	}
}
