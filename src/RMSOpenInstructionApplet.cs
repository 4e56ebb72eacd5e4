using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents rms open instruction applet.
    /// </summary>
    public class RMSOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
    {

        /// <summary>
        /// service inspection type moniker
        /// </summary>
        protected override string m_MON_SERVINSP
        {            
            // Instructions are read from the reservoir inspection type, the same moniker
            // RMSCreateServiceInspApplet uses.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionType"; }
        }       
    }
}
