/*
 * Adds the embankment inspection type to the component list of the inspection type detail applet,
 * under the name InspType, after the base class sets its own defaults. Everything else is
 * inherited.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security.AccessGroups;
using Welririx.Core.Security.AccessGroups.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.UI.Security;
using Welririx.AddressWS;
using Welririx.Data.Listing;
using Welririx.AssetManagement.Business;
using Welririx.Property;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServInspTypeDetailApplet.
	/// </summary>
	public class REMBServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
        protected override Result SetDefaultValues()
        {
            // The Result of this base call is what gets returned; the Add below does not change
            // it.
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionType", "InspType");
               
            return theResult;
        }
	}
}
