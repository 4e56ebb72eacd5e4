/*
 * Configures the service inspection update applet for embankments and adds the tab handlers it
 * uses. Its properties give the control path, access group path, monikers and applet names, and
 * SetDefaultValues registers three components after the base defaults. Each SwapRule method loads
 * one .ascx from the ReservoirEmbankment folder into the tab named by its first argument, using
 * VContext.SourceID as the source. The Usage rule also refreshes the resource usage grid.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;
using Welririx.Core.Listing;
using Welririx.Data.Listing;
using Welririx.UI;
using Welririx.Solutions.Business;
using Welririx.ETL;
using Welririx.Security.Business;


namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for REMBUpdateServiceInspApplet.
    /// </summary>
    public class REMBUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        /// <summary>
        /// Built from PagePath; the next property returns the bare file name of the same control.
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                return PagePath + "/ReservoirEmbankment/REMBUpdateServiceInsp.ascx";
            }
        }
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "REMBUpdateServiceInsp.ascx"; } }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                return "Asset Management/Reservoir/Embankment/Inspections/";
            }
        }        

        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Reservoir.REMBIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeDetail"; } }

        protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Reservoir.REMBCreateServiceInspObsApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Reservoir.REMBOpenInstructionApplet"; } }

        /// <summary>
        /// These three entries repeat three of the five that REMBCreateServiceInspApplet registers,
        /// with the same names; the two observation entries are not added here.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionType", "ServiceInspType");

            return theResult;
        }

        /// <summary>
        /// keys[0] is cast to string and used as the tab id. A call with no arguments throws
        /// IndexOutOfRangeException, and a non-string first argument throws InvalidCastException.
        /// The initial Success value is replaced by FillTab's Result.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result theResult = Result.Success;
            theResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirEmbankment/REMBUpdateServiceInsp_Info.ascx");
            return theResult;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result theResult = Result.Success;
            theResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirEmbankment/REMBUpdateServiceInsp_Safety.ascx");
            return theResult;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result theResult = Result.Success;
            theResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirEmbankment/REMBUpdateServiceInsp_Attach.ascx");
            return theResult;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result theResult = Result.Success;
            theResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirEmbankment/REMBUpdateServiceInsp_Comments.ascx");
            return theResult;
        }

        /// <summary>
        /// RefreshResourceUsageGrid runs only after the tab filled successfully, so the grid is
        /// never refreshed into a tab that failed to load. Its Result is combined with FillTab's.
        /// </summary>
        public Result SwapRule_Usage(params object[] keys)
        {
            Result theResult = Result.Success;
            theResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirEmbankment/REMBUpdateServiceInsp_Usage.ascx");
            if (theResult.IsSuccess)
            {
                theResult += RefreshResourceUsageGrid();
            }

            return theResult;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result theResult = Result.Success;
            theResult = FillTab(VContext.SourceID, (string)keys[0], PagePath+"/ReservoirEmbankment/REMBUpdateServiceInsp_Schedules.ascx");
            return theResult;
        }
    }
}
