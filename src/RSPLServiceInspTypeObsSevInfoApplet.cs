/*
 * Configures the generic observation-severity info applet with the spillway severity moniker.
 * After the base defaults run, it registers the spillway severity collection under "ObsSeverity".
 * The region's first member is a property override, even though the region is labelled as methods.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using Welririx.Report;
using Welririx.DataRow;
using Welririx.Xml;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSPLServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class RSPLServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
    #region - override methods -
    protected override string m_MON_SERVINSPTYPEOBSEV
    {
        get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverity"; }
    }

    protected override Result SetDefaultValues()
    {
        Result result = base.SetDefaultValues();
        // The collection is registered here, while RSPLInspectionTypeApplet registers the single
        // severity type under "ServInspTypeSev".
        CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverityCollection", "ObsSeverity");
        return result;
    }
    #endregion
}
}
