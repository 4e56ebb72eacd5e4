/*
 * Supplies the spillway service-inspection-detail moniker and its bind name to the generic detail
 * page-select applet, and has no methods. RSPLServiceDetailPopApplet and
 * RSPLServiceObsDetailPopApplet both name this class.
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
    /// Summary description for RSPLServiceDetailPageSelectApplet.
    /// </summary>
    public class RSPLServiceDetailPageSelectApplet : AssetServiceDetailPageSelectApplet
    {
        #region - override properties -
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionDetail"; }
        }

        /// <summary>
        /// The bind name is the last segment of m_MONIKER without the namespace, so keep the two in
        /// step.
        /// </summary>
        protected override string m_BIND
        {
            get { return "RSPLServiceInspectionDetail"; }
        }
        #endregion
    }
}
