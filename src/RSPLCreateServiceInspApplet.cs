/*
 * Configures the generic create-service-inspection applet for reservoir spillway assets. It
 * overrides the page, display name, access path, moniker and related-applet properties with fixed
 * spillway values. Each moniker property returns a full type name in the
 * Welririx.AssetManagement.Reservoir namespace, and each applet property names another spillway
 * applet, so the inherited workflow works with spillway types. SetDefaultValues runs the base
 * defaults first, then registers five spillway components in CompList under fixed IDs, and returns
 * the base result.
 */
using System.Data.OleDb;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Report;
using Welririx.Security;
using Welririx.UI;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ReservoirSpillwayCreateServInspApplet.
	/// </summary>
    public class RSPLCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        #region - override properties -
        /// <summary>
        /// Joins the inherited PagePath with the spillway subfolder. The file name here matches
        /// m_PAGE_CREATESERVINSPNAME below, so change the two together.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get { return PagePath + "/ReservoirSpillway/RSPLCreateServiceInspection.aspx"; }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "RSPLCreateServiceInspection.aspx"; }
        }

        /// <summary>
        /// This is the display form; m_ASSETTYPE below returns the lower-case form with no space.
        /// </summary>
        protected override string m_ASSETNAME
        {
            get { return "Reservoir Spillway"; }
        }

        protected override string m_ASSETTYPE
        {
            get { return "reservoirspillway"; }
        }

        /// <summary>
        /// RSPLServiceInspTypeInfoApplet returns the same string, trailing slash included.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Reservoir/Spillway/Inspections/"; }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType"; }
        }
        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeDetail"; }
        }
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspection"; }
        }
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLIndexHistory"; }
        }
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeIndex"; }
        }
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation"; }
        }
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverity"; }
        }
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionObservation"; }
        }
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLInspectionSampleUnit"; }
        }

        /// <summary>
        /// The constant is exposed through m_APP_INFOVIEWER, so the info viewer named by this
        /// applet is the update-inspection applet rather than a read-only viewer.
        /// </summary>
        private const string m_APP_RSPLUPDATESERVINSP = "Welririx.AssetManagement.Reservoir.RSPLUpdateServiceInspApplet";
        protected override string m_APP_INFOVIEWER { get { return m_APP_RSPLUPDATESERVINSP; } }

        /// <summary>
        /// Names RSPLOpenInstructionApplet, which works on the spillway inspection-type moniker.
        /// </summary>
        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLOpenInstructionApplet"; }
        }
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceObsSeveritySearchApplet"; }
        }
        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLCompTypeSearchApplet"; }
        }
        #endregion

        #region - override methods -
        protected override Result SetDefaultValues()
        {
            // The base defaults run before the registrations below. A failing base result does not
            // stop the Add calls, and it is still what this method returns.
            Result result = base.SetDefaultValues();
            //Instantiate monikers so that components re created
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspection", "ServiceInsp");
            // The second argument is the ID a component is fetched by, as the info-viewer applet
            // does with CompList.GetByID.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType", "ServiceInspType");
            // The observation collection and a single observation are both registered, each under
            // its own ID.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionObservation", "ServiceInspObservation");

            // Returns the base result. The outcome of the Add calls is not folded into it.
            return result;
        }
        #endregion
    }
}
