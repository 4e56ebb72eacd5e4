/*
 * Configures the shared inspection-type applet for reservoir miscellaneous assets. It supplies an
 * asset type number, the inspection type, observation, severity and index component names, and
 * eight companion applet names, all defined in this namespace. Through these names this class
 * links the inspection-type info, detail, index, observation, severity and component applets.
 * SetDefaultValues adds four components on top of the base defaults.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents rmsInpectionTypeApplet.
    /// </summary>
    public class RMSInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
    {

        protected override int m_AssetType
        {
            // The same number is returned by the lookup and index info applets and passed to
            // InitialLoad by the info viewer; keep them equal.
            get { return 107; }
        }
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionType"; }
        }

        /// <summary>
        /// Named m_MON_SERVINSPTYPENDX here but m_MON_SERVINSPTYPEINDX in the create applet; both
        /// return the same index moniker.
        /// </summary>
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeIndex"; }
        }
        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspTypeInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServInspTypeDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspIndexInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceTypeDetailPageApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspTypeObsInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspTypeObsDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspTypeObsSevInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspCompInfoApplet"; }
        }
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Only the base Result is returned. ServiceInspType matches the ID the create applet
            // gives the same moniker, while the other three IDs use a ServInspType prefix.
            Result lobjResult = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionType", "ServiceInspType");
            // Registers the component-type link that RMSCompTypeSearchApplet returns as
            // m_MON_INSPTYPECOMP.
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeComp", "ServInspTypeComp");
            return lobjResult;
        }
       
    }
}
