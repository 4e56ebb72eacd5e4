/*
 * Configures the service detail pop-up for embankments with the inspection detail moniker and the
 * names of the page-select and create-detail applets. It then registers the inspection detail
 * component after the base defaults. REMBCreateServiceTypeDetailApplet names this class as its
 * pop-up, and this class names that one back as its create-detail applet.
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
	/// Summary description for REMBServiceDetailPopApplet.
	/// </summary>
	public class REMBServiceDetailPopApplet : AssetServiceDetailPopApplet
	{
        protected override string m_MON_SERVINSPDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionDetail"; } }
        protected override string m_APP_SERVINSPDETAILPAGESEL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceDetailPageSelectApplet"; } }
        protected override string m_APP_SERVINSPCREATEDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBCreateServiceTypeDetailApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionDetail", "ServiceInspDetail");
               
            return theResult;
        }
	}
}
