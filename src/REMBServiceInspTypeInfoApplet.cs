/*
 * Configures the inspection type info applet for embankments. It supplies a parent access group
 * key, the access group path the create and update applets also use, and the inspection type
 * moniker. It also adds two CompList entries, one for a single type and one for the collection.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.UI.Web.ListingHelper;
using Welririx.Data.Listing;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceInspTypeInfoApplet.
	/// </summary>
	public class REMBServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
	{
        protected override int m_InspTypeParentAccessGroupKey
        {
            get
            {
                return 3865;
            }
        }        
       
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Reservoir/Embankment/Inspections/";
            }
        }

        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionType"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            // The single type and the collection are registered as InspType and InspTypes after
            // the base defaults, and the base Result is returned.
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionType", "InspType");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeCollection", "InspTypes");

            return theResult;
        }
	}
}
