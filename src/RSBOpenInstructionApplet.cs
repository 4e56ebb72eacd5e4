namespace Welririx.AssetManagement.Reservoir
{

    /// <summary>
    /// Summary description for RSBOpenInstructionApplet.
    /// </summary>
    public class RSBOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
    {
        /// <summary>
        /// The service inspection type.
        /// </summary>
        protected override string m_MON_SERVINSP
        {
            // Instructions are opened against the RSB inspection type, not the generic one.
            get { return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionType"; }
        }
    }
}
