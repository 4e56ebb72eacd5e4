/*
 * Configures the generic inspection-type applet for spillways. It supplies the asset type enum
 * value, four monikers for inspection types, indexes, observations and severities, and the class
 * names of eight spillway applets. SetDefaultValues runs the base defaults, then registers four
 * inspection-type components in CompList. Most of the named applets are the spillway classes in
 * this namespace, so renaming one of them means changing its string here as well.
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
	/// Summary description for ReservoirSpillwayInspectionTypeApplet.
	/// </summary>
    public class RSPLInspectionTypeApplet : AssetInspectionTypeApplet
    {
        #region - override properties -
        /// <summary>
        /// RSPLServiceInspIndexInfoApplet uses the same cast.
        /// </summary>
        protected override int m_AssetType
        {
            get { return (int)AssetTypeEnum.ReservoirSpillway; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPENDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// Mind the pairing: m_APP_SERVINSPINFO maps to RSPLServiceInspTypeInfoApplet, while
        /// m_APP_SERVINSPTYPEINFO below maps to RSPLServInspTypeDetailApplet.
        /// </summary>
        protected override string m_APP_SERVINSPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspTypeInfoApplet"; }

        }
        protected override string m_APP_SERVINSPTYPEINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServInspTypeDetailApplet"; }

        }
        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspIndexInfoApplet"; }
        }
        /// <summary>
        /// The class named here in turn names RSPLCreateServiceTypeDetailApplet for creating a
        /// detail.
        /// </summary>
        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceTypeDetailPageApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspTypeObsInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspTypeObsDetailApplet"; }
        }
        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspTypeObsSevInfoApplet"; }
        }
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspCompInfoApplet"; }
        }
        #endregion

        #region - override methods -
        /// <summary>
        /// Method to set default values
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // The four registrations follow the base defaults whatever result the base returns.
            Result result = base.SetDefaultValues();

            //Instantiate monikers so that components re created
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType", "ServiceInspType");
            // The component type for this ID has no matching moniker property in this class; it is
            // named only here.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeComp", "ServInspTypeComp");

            // Returns the base result; the Add calls do not change it.
            return result;
        }
        #endregion
    }
}
