/*
 * Configures the shared create-inspection controller for Reservoir Instrumentation. It overrides
 * the page path, labels, access-group path and type-name strings that the base class reads, and
 * extends the component list in SetDefaultValues. Most overrides return fully qualified type names
 * in the Welririx.AssetManagement.Reservoir namespace. Several of these names are applets declared
 * in the same namespace, such as RINSUpdateServiceInspApplet, RINSOpenInstructionApplet and the
 * three picker applets, so renaming one of those classes means changing the matching string here
 * as well.
 */
namespace Welririx.AssetManagement.Reservoir
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Exceptions;
    using Welririx.Core.General;
    using Welririx.Core.Messages;
    using Welririx.Core.Rule;
    using Welririx.Core.Sec;
    using Welririx.Core.Utils;

    /// <summary>
    /// This class provides the business rules for Reservoir Instrumentation CreateServiceInspection applet;
    /// it is the controller of the RINSCreateServiceInspection.aspx page.
    /// This applet handles all the user input functions of the Create Instrumentation Inspection page.
    /// </summary>
    public class RINSCreateServiceInspApplet : AssetCreateServiceInspApplet
    {
        #region [ PROPERTIES ]

        /// <summary>
        /// Property definitions to abstract the information used in this class.
        /// Reservoir Instrumentation needs to refer to Reservoir Instrumentation values.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            // Built from PagePath on every read, so it follows whatever root the base applet
            // reports; for a PagePath of /am it gives
            // /am/ReservoirInstrument/RINSCreateServiceInspection.aspx.
            get
            {
                return this.PagePath + "/ReservoirInstrument/RINSCreateServiceInspection.aspx";
            }
        }

        /// <summary>
        /// Bare file name of the same page whose full path m_PAGE_CREATESERVINSP builds; the two
        /// strings must name the same file.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "RINSCreateServiceInspection.aspx"; }
        }

        #region Added for optimization 20100624

        /// <summary>
        /// Mixed-case label, distinct from the lower-case identifier returned by m_ASSETTYPE.
        /// </summary>
        protected override string m_ASSETNAME
        {
            get { return "Reservoir Instrumentation"; }
        }

        protected override string m_ASSETTYPE
        {
            get { return "reservoirinstrument"; }
        }

        /// <summary>
        /// Ends with a slash; the same string is repeated in RINSServiceInspTypeInfoApplet and
        /// RINSUpdateServiceInspApplet, so keep the copies identical.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Reservoir/Instrumentation/Inspections/"; }
        }

        /// <summary>
        /// Each m_MON_ property returns a type name as a plain string, so a misspelling compiles
        /// and only fails at run time.
        /// </summary>
        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeDetail"; }
        }

        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSInspectionSampleUnit"; }
        }

        /// <summary>
        /// Points the viewer slot at RINSUpdateServiceInspApplet, the update controller declared in
        /// this namespace.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get
            {
                return "Welririx.AssetManagement.Reservoir.RINSUpdateServiceInspApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSOpenInstructionApplet"; }
        }

        /// <summary>
        /// Each picker name matches a class declared in this namespace:
        /// RINSServiceObsSeveritySearchApplet, RINSServiceObsSearchApplet and
        /// RINSCompTypeSearchApplet.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSCompTypeSearchApplet"; }
        }

        #endregion
        #endregion		

        /// <summary>
        /// Initialize component list
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // The base defaults run first, and the Reservoir entries are added after them; the
            // method returns the base Result, which the Add calls do not change.
            Result result = base.SetDefaultValues();
            // Each Add pairs a Reservoir type name with a short key; the single observation and
            // its collection are registered under different keys, ServiceInspObservation and
            // ServiceInspObservations.
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionType", "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionObservationCollection", "ServiceInspObservations");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionObservation", "ServiceInspObservation");

            return result;
        }
    }
}
