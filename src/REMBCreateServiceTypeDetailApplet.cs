/*
 * Adapts the service type detail creation applet to reservoir embankments. It names the detail
 * moniker and the pop-up applet, and registers the inspection detail component once the base
 * defaults are set.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.UI.Security;
using Welririx.Property;
using Welririx.AssetManagement.Business;


namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for REMBCreateServiceTypeDetailApplet.
    /// </summary>
    public class REMBCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeDetail"; } }
        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.Reservoir.REMBServiceDetailPopApplet"; } }

        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            // This entry is added after base.SetDefaultValues, so it follows whatever the base
            // registers. The returned Result reflects only the base call.
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionDetail", "ServiceInspDetail");
       
            return theResult;
        }
    }
}
