/*
 * Supplies one moniker, REMBServiceInspectionType, to AssetOpenInstructionApplet.
 * REMBCreateServiceInspApplet and REMBUpdateServiceInspApplet both name this class as their info
 * button applet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement.Business;
using Welririx.Solutions.Business;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.Reporting;
using Welririx.ETL;
using Welririx.UI;
using Welririx.Security.Business;


namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for REMBOpenInstructionApplet.
    /// </summary>
    public class REMBOpenInstructionApplet : AssetOpenInstructionApplet
    {
        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionType";
            }
        }
    }
}
