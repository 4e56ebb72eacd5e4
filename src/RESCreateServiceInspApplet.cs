/*
 * Supplies reservoir settings to the generic service inspection create applet it extends: page
 * paths, the asset name and type string, the access group path, monikers for the inspection
 * business types, and the names of related reservoir applets. Each value is a read-only override,
 * so base-class code that reads these properties through virtual dispatch gets the reservoir
 * strings. SetDefaultValues runs the base setup first and then registers five reservoir components
 * in CompList, each under a short id.
 */
using System.Web.UI;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Collections;
using Welririx.Services.Directory;
using Welririx.Threading;
using Welririx.Security.Authentication;


namespace Welririx.AssetManagement.Reservoir
{
    public class RESCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
    {

        #region page paths
        /// <summary>
        /// The full path is PagePath plus the Reservoir folder. Its file name must stay equal to
        /// m_PAGE_CREATESERVINSPNAME below, which holds only the bare name.
        /// </summary>
        protected override string m_PAGE_CREATESERVINSP
        {
            get { return PagePath + "/Reservoir/RESCreateServiceInspection.aspx"; }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get { return "RESCreateServiceInspection.aspx"; }
        }
        #endregion

        #region AssetConstants
        protected override string m_ASSETNAME
        {
            get { return "Reservoir"; }
        }

        /// <summary>
        /// The asset type is a string here, unlike the integer m_AssetType that the other applets
        /// in this package return.
        /// </summary>
        protected override string m_ASSETTYPE
        {
            get { return "reservoirreservoir"; }
        }
        #endregion

        #region AccessConstants

        /// <summary>
        /// This is the same literal as m_InspTypeAccessGroupPath in RESServiceInspTypeInfoApplet,
        /// so a change to one must be made to the other. The trailing slash is part of the value.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Reservoir/Reservoir/Inspections/"; }
        }

        #endregion


        #region Monikers

        protected override string m_MON_SERVINSPTYPE
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionType"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeDetail"; }
        }

        //define only the monikers that will be accessed from this rule
        protected override string m_MON_SERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspection"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Reservoir.RESIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation"; }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverity"; }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionObservation"; }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get { return "Welririx.AssetManagement.Reservoir.RESInspectionSampleUnit"; }
        }
        #endregion

        #region Applets
        /// <summary>
        /// Each applet name is a full type name. The info button name points at
        /// RESOpenInstructionApplet, and the others point at classes in this namespace.
        /// </summary>
        protected override string m_APP_INFOVIEWER
        {
            get { return "Welririx.AssetManagement.Reservoir.RESUpdateServiceInspApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Reservoir.RESOpenInstructionApplet"; }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceObsSeveritySearchApplet"; }
        }

        protected override string m_APP_OBSSEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceObsSearchApplet"; }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get { return "Welririx.AssetManagement.Reservoir.RESCompTypeSearchApplet"; }
        }


        #endregion


        /// <summary>
        /// The base defaults run first, then five reservoir entries are added, each pairing a full
        /// type name with a short id. The returned result is the one from base.SetDefaultValues,
        /// because the Add calls' results are not kept. The ids are the keys later lookups use, as
        /// ReservoirAssetInfoViewerApplet does with GetByID.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            Welririx.Core.Result res = base.SetDefaultValues();

            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionType", "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionObservationCollection", "ServiceInspObservations");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionObservation", "ServiceInspObservation");
        
            return res;
        }

    }
}
