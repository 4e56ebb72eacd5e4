/*
 * Gives the inspection component info applet the embankment inspection type moniker. After the
 * base defaults are set, it registers that same type under the name InspType.
 * REMBInspectionTypeApplet names this class as its component info applet.
 */
using Welririx.Core;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security.Business;
using Welririx.Data;
using Welririx.Data.Listing;
using Welririx.UI.Web.ListingHelper;
using Welririx.UI.Web.Data;
using Welririx.Security.Reporting;
using Welririx.AssetManagement.Business;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceInspCompInfoApplet.
	/// </summary>
	public class REMBServiceInspCompInfoApplet : AssetServiceInspCompInfoApplet
	{
        protected override string m_MON_SERVTYPES { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionType"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionType", "InspType");

            return theResult;
        }
	}
}
