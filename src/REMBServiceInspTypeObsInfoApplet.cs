/*
 * Configures the observation info applet for embankments with the observation moniker and
 * REMBServiceObsDetailPopApplet as its pop-up. It then registers the observation collection and a
 * single observation in CompList.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.UI;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.UI.Web.Data;
using Welririx.Data.Listing;
using Welririx.UI.Utility;
using Welririx.AssetManagement.Business;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceInspTypeObsInfoApplet.
	/// </summary>
	public class REMBServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
	{
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation"; } }
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Reservoir.REMBServiceObsDetailPopApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            // The names come from the base constants m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
            // rather than literals, so they follow whatever names the base uses for these entries.
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation", m_CL_OBSERVATION);

            return theResult;
        }
	}
}
