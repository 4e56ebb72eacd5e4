/*
 * Overrides one moniker so the generic open-instruction applet works on spillway data. In this
 * class m_MON_SERVINSP returns the inspection-type moniker RSPLServiceInspectionType.
 * RSPLCreateServiceInspApplet names this class as its info-button applet.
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
    /// Summary description for ReservoirSpillwayOpenInstructionApplet.
    /// </summary>
    public class RSPLOpenInstructionApplet : AssetOpenInstructionApplet
    {
        #region - override properties -
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType"; }
        }
        #endregion
    }
}
