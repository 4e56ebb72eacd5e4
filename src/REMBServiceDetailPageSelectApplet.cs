/*
 * Points the service detail page-select applet at the embankment inspection detail type and its
 * binding name. REMBServiceDetailPopApplet and REMBServiceObsDetailPopApplet both name this class
 * as their page-select applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Data.Listing;
using Welririx.UI.Web.Controls;
using Welririx.Data;
using Welririx.Data.Operatives;
using Welririx.Core.Validation;
using Welririx.UI;
using Welririx.UI.Security;
using Welririx.Context;
using Welririx.ETL;
using Welririx.AssetManagement.Business;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBServiceDetailPageSelectApplet.
	/// </summary>
	public class REMBServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
	{
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionDetail"; } }
        protected override string m_BIND { get { return "REMBServiceInspectionDetail"; } }
    }
}
