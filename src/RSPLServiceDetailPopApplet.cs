/*
 * Points the generic service-detail pop-up applet at the spillway inspection-detail moniker, the
 * spillway page-select applet and the spillway create-type-detail applet. SetDefaultValues
 * registers the inspection-detail component under "ServiceInspDetail" after the base defaults.
 * RSPLCreateServiceTypeDetailApplet names this class as its pop-up, so each of the two names the
 * other.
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
	/// Summary description for ReservoirSpillwayServiceDetailPopApplet.
	/// </summary>
    public class RSPLServiceDetailPopApplet : AssetServiceDetailPopApplet
    {
        #region - override properties -
        protected override string m_MON_SERVINSPDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionDetail"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceDetailPageSelectApplet"; }

        }
        /// <summary>
        /// Names the same create applet as RSPLServiceObsDetailPopApplet and
        /// RSPLServiceTypeDetailPageApplet.
        /// </summary>
        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLCreateServiceTypeDetailApplet"; }
        }
        #endregion

        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // This moniker and ID match what RSPLCreateServiceTypeDetailApplet registers.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion
    }
}
