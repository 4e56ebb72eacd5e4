/*
 * Reservoir form of the open-instruction applet, differing from its base only in the moniker
 * string it returns. RESCreateServiceInspApplet names this class as its m_APP_INFOBUTTON applet.
 */
using System.Web;
using Welririx.Core;
using Welririx.Security;
using Welririx.Services.Directory;
using Welririx.AssetManagement;
using System.Web.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;


namespace Welririx.AssetManagement.Reservoir
{
    public class RESOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
    {

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionType"; }
        }

    }
}
