/*
 * Reservoir pop-up for inspection observation details. It names the same page select and
 * create-detail applets as RESServiceDetailPopApplet, but it returns the observation moniker and
 * has no SetDefaultValues override.
 */
using System.Web;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    public class RESServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
    {
        

        protected override string  m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionObservation"; }
        }

        protected override string m_APP_SERVINSPDETAILPAGESEL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceDetailPageSelectApplet"; }
        }

        protected override string m_APP_SERVINSPCREATEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESCreateServiceTypeDetailApplet"; }
        }

    }
}
