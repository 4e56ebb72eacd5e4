/*
 * Configures the shared create-service-inspection applet for reservoir miscellaneous assets. Its
 * overrides supply the page to open, labels, an access group path, and the fully qualified names
 * of the business components and companion applets the base class works with. SetDefaultValues
 * then registers five components under short IDs once the base defaults are in place. The applet
 * names returned here tie this applet to the component-type search, observation search and
 * instruction applets of the same namespace.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir service inspection applet
    /// </summary>
    public class RMSCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
    {
        /// <summary>
        /// Service inspection page
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            // Built on PagePath at call time; the file name at its end must match
            // m_PAGE_CREATESERVINSPNAME, which holds that name alone.
            get { return PagePath + "/ReservoirMiscellaneous/RMSCreateServiceInspection.aspx"; }
        }
        /// <summary>
        /// create service name
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "RMSCreateServiceInspection.aspx"; }
        }
        /// <summary>
        /// asset name
        /// </summary>
        protected override string m_ASSETNAME
        {
            get { return "Reservoir Miscellaneous"; }
        }
        protected override string m_ASSETTYPE
        {
            // Lower-case, space-free form of m_ASSETNAME.
            get { return "reservoirmiscellaneous"; }
        }
        /// <summary>
        /// asset access group path
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            // Identical, trailing slash included, to the path RMSServiceInspTypeInfoApplet
            // returns; change both together.
            get { return "Asset Management/Reservoir/Miscellaneous/Inspections/"; }
        }
        /// <summary>
        /// service inspection moniker
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeDetail"; }
        }
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspection"; }
        }
        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSIndexHistory"; }
        }
        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeIndex"; }
        }
        /// <summary>
        /// service inspection type observation
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation"; }
        }
        /// <summary>
        /// service inspection type observation severity
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverity"; }
        }
        /// <summary>
        /// service inspection observation
        /// </summary>
        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionObservation"; }
        }
        /// <summary>
        /// Sample Unit
        /// </summary>
        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSInspectionSampleUnit"; }
        }
        /// <summary>
        /// info viewer
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSUpdateServiceInspApplet"; }
        }
        /// <summary>
        /// applet button
        /// </summary>
        protected override string m_APP_INFOBUTTON
        {
            // That applet's own m_MON_SERVINSP names the inspection type component, not the
            // inspection component this class uses.
            get { return "Welririx.AssetManagement.Reservoir.RMSOpenInstructionApplet"; }
        }
        /// <summary>
        /// applet observation severity
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceObsSeveritySearchApplet"; }
        }
        /// <summary>
        /// applet observation search
        /// </summary>
        protected override string m_APP_OBSSEARCH
        {
            // Names RMSServiceObsSearchApplet, which limits its results to observations of one
            // parent inspection type.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceObsSearchApplet"; }
        }
        protected override string m_APP_COMPTYPESEARCH
        {
            // Names RMSCompTypeSearchApplet from this namespace.
            get { return "Welririx.AssetManagement.Reservoir.RMSCompTypeSearchApplet"; }
        }
       
        /// <summary>
        /// set default values
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Base defaults run first and only their Result is returned; the Add calls below do
            // not change it, and they run even when the base reports failure.
            Result lobjResult = base.SetDefaultValues();
            // Each Add pairs a component moniker with the short ID it is later fetched by, as the
            // CompList.GetByID calls in ReservoirMiscellaneousInfoViewerApplet do.
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSIndexHistoryCollection", "IndexHistories");
            // ServiceInspType is also the ID RMSInspectionTypeApplet gives the same moniker.
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionType", "ServiceInspType");
            // The collection and the single observation differ only by a trailing s in their IDs,
            // ServiceInspObservations and ServiceInspObservation; mixing them up fetches the wrong
            // object.
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionObservation", "ServiceInspObservation");
            return lobjResult;
        }
    }
}
