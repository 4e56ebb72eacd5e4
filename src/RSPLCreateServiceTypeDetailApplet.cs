/*
 * Points the generic create-service-type-detail applet at the spillway inspection-type-detail
 * moniker and at RSPLServiceDetailPopApplet as its pop-up. SetDefaultValues adds the spillway
 * inspection-detail component under "ServiceInspDetail" after the base defaults run.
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
    /// Summary description for RSPLCreateServiceTypeDetailApplet.
    /// </summary>
    public class RSPLCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        #region - override properties -
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeDetail"; }
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceDetailPopApplet"; }
        }
        #endregion

        #region - override methods -
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            // RSPLServiceDetailPopApplet registers the same moniker under the same ID, so both
            // applets find the detail component by one name.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionDetail", "ServiceInspDetail");
            return result;
        }
        #endregion
    }
}
