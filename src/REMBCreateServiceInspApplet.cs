/*
 * Configures the asset service-inspection creation applet for reservoir embankments. It supplies a
 * page path and name, an asset name and type string, an access-group path, the monikers of the
 * inspection record types and the type names of related applets. During SetDefaultValues it also
 * registers five components in CompList. All of the flow lives in AssetCreateServiceInspApplet;
 * this class only answers its property reads and adds component entries.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Business;
using Welririx.Solutions.Business;
using Welririx.UI.Security;
using Welririx.Security.Authentication;
using Welririx.Security;
using Welririx.Security.Business;
using Welririx.UI;
using Welririx.ETL;
using Welririx.Solutions.LicenseSupport;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBCreateServiceInspApplet.
	/// </summary>
	public class REMBCreateServiceInspApplet : AssetCreateServiceInspApplet
	{
        /// <summary>
        /// The full path is built from PagePath, and the next property returns the bare file name.
        /// Both name the same .aspx, so renaming the page means changing both.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP { get { return PagePath + "/ReservoirEmbankment/REMBCreateServiceInspection.aspx"; } }
        protected override string m_PAGE_CREATESERVINSPNAME { get { return "REMBCreateServiceInspection.aspx"; } }

        protected override string m_ASSETNAME { get { return "Reservoir Embankment"; } }
        protected override string m_ASSETTYPE { get { return "reservoirembankment"; } }

        /// <summary>
        /// Returns the same string, including the trailing slash, as REMBUpdateServiceInspApplet
        /// and REMBServiceInspTypeInfoApplet, so changing the embankment inspection group path
        /// means changing all three.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Reservoir/Embankment/Inspections/";
            }
        }   

        /// <summary>
        /// Every moniker below names a type in the Reservoir namespace as a plain string, so a typo
        /// or a renamed type only shows up at run time.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeDetail"; } }
        protected override string m_MON_SERVINSP { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspection"; } }
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Reservoir.REMBIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX {get{return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeIndex";}}
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPOBS { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionObservation"; } }
        protected override string m_MON_SAMPLEUNIT { get { return "Welririx.AssetManagement.Reservoir.REMBInspectionSampleUnit"; } }


        /// <summary>
        /// All five applet names refer to classes in this namespace, so these strings have to
        /// follow any rename of those classes.
        /// </summary>
        protected override string m_APP_INFOVIEWER { get { return "Welririx.AssetManagement.Reservoir.REMBUpdateServiceInspApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Reservoir.REMBOpenInstructionApplet"; } }
        protected override string m_APP_SEVERSEARCH { get { return "Welririx.AssetManagement.Reservoir.REMBServiceObsSeveritySearchApplet"; } }
        protected override string m_APP_OBSSEARCH { get { return "Welririx.AssetManagement.Reservoir.REMBServiceObsSearchApplet"; } }
        protected override string m_APP_COMPTYPESEARCH { get { return "Welririx.AssetManagement.Reservoir.REMBCompTypeSearchApplet"; } }

        /// <summary>
        /// The base sets its defaults first. Then the inspection, index-history collection,
        /// inspection type, observation collection and single observation entries are added. The
        /// base Result is returned unchanged, since nothing from the Add calls is checked.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionObservation", "ServiceInspObservation");

            return theResult;
        }

    }
}
