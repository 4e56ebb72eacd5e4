/*
 * Specialises the shared service inspection update applet to RSPL inspections. Its overrides give
 * the control path, the access group folder, monikers for the index history and inspection type
 * index and detail records, and the create-observation and info button applets. SetDefaultValues
 * adds the inspection, index history collection and inspection type components to the base list.
 * Each SwapRule_ method loads one tab's user control through FillTab with the caller's first key,
 * and the usage tab also refreshes the resource usage grid once loading succeeds.
 */
using System.Data;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Specialized;

namespace Welririx.AssetManagement.Reservoir
{
    // desc       : update service inspection applet.

    public class RSPLUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
    {
        
        /// <summary>
        /// PageUrl and every tab control path below sit under PagePath/ReservoirSpillway, so moving
        /// the controls means changing each of these paths.
        /// </summary>
        protected override string PageUrl { get { return PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp.ascx"; } }

        // UPDATE
        protected override string m_PAGE_UPDATESERVINSPNAME { get { return "RSPLUpdateServiceInsp.ascx"; } }

        // Access group
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Reservoir/Spillway/Inspections/"; } }

        // MONIKERS
        protected override string m_MON_INDXHIST { get { return "Welririx.AssetManagement.Reservoir.RSPLIndexHistory"; } }
        protected override string m_MON_SERVINSPTYPEINDX { get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeIndex"; } }
        protected override string m_MON_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeDetail"; } }
        
        // APPLET MONIKERS
        protected override string m_APP_CREATEOBS { get { return "Welririx.AssetManagement.Reservoir.RSPLCreateServiceInspObsApplet"; } }
        protected override string m_APP_INFOBUTTON { get { return "Welririx.AssetManagement.Reservoir.RSPLOpenInstructionApplet"; } }

        
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The second argument is the name each component is listed under in CompList; these
            // adds do not alter the base result that is returned.
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionType", "ServiceInspType");                 

            return result;
        }

        //Rule to trigger event in ascx file for Inspection Information Tab
        public Result SwapRule_Information(params object[] keys)
        {
            Result result = Result.Success;
            // keys[0] must exist and be a string: an empty keys array throws
            // IndexOutOfRangeException and a non-string key throws InvalidCastException. The
            // Success assigned just above is replaced by FillTab's result.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp_Info.ascx");
            return result;
        }

        //Rule to trigger event in ascx file for Inspection Safety Tab
        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp_Safety.ascx");
            return result;
        }

        //Rule to trigger event in ascx file for Inspection Attachments Tab
        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp_Attach.ascx");
            return result;
        }

        //Rule to trigger event in ascx file for Inspection Comments Tab
        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp_Comments.ascx");
            return result;
        }

        //Rule to trigger event in ascx file for Inspection Usage Tab
        public Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp_Usage.ascx");

            // The grid is refreshed only when the usage tab loaded. If FillTab fails, its result
            // is returned and RefreshResourceUsageGrid is skipped; otherwise the refresh result is
            // added to it.
            if (result.IsSuccess)
            {
                result += RefreshResourceUsageGrid();
            }            
            
            return result;
        }

        //Rule to trigger event in ascx file for Inspection Schedules Tab
        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLUpdateServiceInsp_Schedules.ascx");
            return result;
        }

    }
}
