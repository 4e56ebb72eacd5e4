/*
 * Configures the generic inspection type applet for reservoirs. It returns reservoir monikers, the
 * names of eight reservoir info and detail applets, and the asset type number 102.
 * SetDefaultValues adds four reservoir inspection type components to CompList after the base
 * defaults. Several applets named here are defined in this package, such as
 * RESServiceInspTypeInfoApplet, RESServiceInspIndexInfoApplet and RESServiceTypeDetailPageApplet,
 * so renaming one of those classes means updating its string here.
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
    public class RESInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
    {

        /// <summary>
        /// RESLookupServiceInspApplet and RESServiceInspIndexInfoApplet return the same 102, and
        /// ReservoirAssetInfoViewerApplet passes it to base.InitialLoad. All four values must
        /// agree.
        /// </summary>
        protected override int m_AssetType
        {
            get { return 102; }
        }

        //---- used for create applets ----//

        //monikers
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeIndex"; }
        }
        //applets
        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspTypeInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            // This points at RESServInspTypeDetailApplet, while m_APP_SERVINSPTYPEDETAIL points at
            // RESServiceTypeDetailPageApplet. The two names are easy to swap.
            get { return "Welririx.AssetManagement.Reservoir.RESServInspTypeDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspIndexInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceTypeDetailPageApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspTypeObsInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspTypeObsDetailApplet"; }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspTypeObsSevInfoApplet"; }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspCompInfoApplet"; }
        }

        /// <summary>
        /// Adds the observation, severity, type and type component entries after the base defaults.
        /// The returned result is the base one.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation", "ServInspTypeObs");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverity", "ServInspTypeSev");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionType", "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeComp",  "ServInspTypeComp");

            return res;
        }
    }
}
