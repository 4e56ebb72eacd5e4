/*
 * Points the generic observation detail pop-up applet at the spillway inspection-observation
 * moniker. It also names the same page-select and create-type-detail applets that
 * RSPLServiceDetailPopApplet uses. Unlike that class, it does not override SetDefaultValues, so
 * only the base defaults apply. RSPLServiceInspTypeObsInfoApplet names this class as its pop-up.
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
	/// Summary description for RSPLServiceObsDetailPopApplet.
	/// </summary>
    public class RSPLServiceObsDetailPopApplet : AssetServiceObsDetailPopApplet
    {
        #region - override properties -
        /// <summary>
        /// This is the same moniker RSPLCreateServiceInspApplet returns for m_MON_SERVINSPOBS.
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceDetailPageSelectApplet"; }

        }
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLCreateServiceTypeDetailApplet"; }
        }
        #endregion
    }
}
