/*
 * Registers the embankment observation type under the name InspTypeObs for the observation detail
 * applet, after base.SetDefaultValues has run. The base class provides all other behaviour, and
 * its Result is what gets returned.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security.AccessGroups;
using Welririx.Core.Security.AccessGroups.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;
using Welririx.Property;
using Welririx.AddressWS;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceInspTypeObsDetailApplet.
	/// </summary>
	public class REMBServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation", "InspTypeObs");

            return theResult;
        }
	}
}
