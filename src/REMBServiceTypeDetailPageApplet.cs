/*
 * Gives the service type detail page applet the embankment create-detail applet name. After the
 * base defaults, it registers the inspection type detail collection under DetailLinks.
 * REMBInspectionTypeApplet names this class as its type detail applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Data;
using Welririx.UI;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceTypeDetailPageApplet.
	/// </summary>
    public class REMBServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        protected override string m_APP_CREATESERVDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBCreateServiceTypeDetailApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeDetailCollection", "DetailLinks");
           
            return theResult;
        }
	}
}
