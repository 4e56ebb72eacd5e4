/*
 * Configures the generic service-type detail page applet for spillways. It names
 * RSPLCreateServiceTypeDetailApplet for creating a detail, and it registers the inspection-type
 * detail collection under "DetailLinks" after the base defaults. RSPLInspectionTypeApplet names
 * this class as its type-detail applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Report;
using Welririx.DataRow;
using Welririx.Xml;
using Welririx.AssetManagement.Reservoir;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSPLServiceTypeDetailPageApplet.
	/// </summary>
	public class RSPLServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
	{

    #region - override properties -
    protected override string m_APP_CREATESERVDETAIL
    {
        get { return "Welririx.AssetManagement.Reservoir.RSPLCreateServiceTypeDetailApplet"; }
    }
    #endregion

    #region - override methods -
    protected override Result SetDefaultValues()
    {
        Result result = base.SetDefaultValues();
        // This registers the collection form of the moniker that RSPLCreateServiceTypeDetailApplet
        // returns for a single detail.
        CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeDetailCollection", "DetailLinks");
        return result;
    }
    #endregion
}
}
