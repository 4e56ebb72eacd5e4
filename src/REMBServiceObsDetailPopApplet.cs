/*
 * Supplies the observation detail pop-up with the embankment inspection observation moniker and
 * the names of the page-select and create-detail applets. These are the same two that
 * REMBServiceDetailPopApplet uses. It registers no components of its own.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Data;
using Welririx.UI;
using Welririx.UI.Security;
using Welririx.Data.Listing;
using Welririx.AssetManagement.Business;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceObsDetailPopApplet.
	/// </summary>
	public class REMBServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
	{
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionObservation"; } }
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBCreateServiceTypeDetailApplet"; } }
    }
}
