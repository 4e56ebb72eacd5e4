/*
 * Configures the observation severity info applet for embankments. It names the severity type
 * moniker and, after the base defaults, registers the severity collection under ObsSeverity; the
 * base Result is returned.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Core.UI;
using Welririx.UI;
using Welririx.UI.Web.ListingHelper;
using Welririx.UI.Web.Data;
using Welririx.Data.Listing;
using Welririx.Data;
using Welririx.AssetManagement.Business;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class REMBServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
        protected override string m_MON_SERVINSPTYPEOBSEV { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverity"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            // This is the Collection form of the moniker returned by m_MON_SERVINSPTYPEOBSEV.
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverityCollection", "ObsSeverity");

            return theResult;
        }
	}
}
