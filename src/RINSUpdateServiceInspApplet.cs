/*
 * Adapts the update-inspection controller to Reservoir Instrumentation. Its properties give the
 * control path, type names and related applet names, and SetDefaultValues adds the inspection, its
 * index histories and its type to the component list. Each SwapRule_ method passes three arguments
 * to FillTab: the current source ID, the first key as the tab identifier, and the path of one
 * RINSUpdateServiceInsp_ user control. The usage rule also refreshes the resource usage grid
 * afterwards.
 */
namespace Welririx.AssetManagement.Reservoir
{
    using Welririx.Core;
    using Welririx.Core.Utils;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Text;
    using Welririx.Core.Messages;
    using Welririx.Core.General;
    using Welririx.Core.Sec;
    using Welririx.Core.Exceptions;
    using Welririx.Core.Rule;
    using Welririx.Core.ServerForms;
    using Welririx.AssetManagement;
    using Welririx.Assets;

    /// <summary>
    /// This class provides the business rules for Reservoir Instrumentation UpdateServiceInspection applet;
    /// it is the controller of the RINSUpdateServiceInsp.ascx web control.
    /// This applet handles all the user input functions of the Update Instrumentation Inspection page.
    /// </summary>
    public class RINSUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        #region [ PROPERTIES ]

        /// <summary>
        /// Same ReservoirInstrument folder as the create page; m_PAGE_UPDATESERVINSPNAME is the
        /// bare file name of this path.
        /// </summary>
        protected override string PageUrl
        {
            get
            {
                return this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp.ascx";
            }
        }

        protected override string m_PAGE_UPDATESERVINSPNAME
        {
            get
            {
                return "RINSUpdateServiceInsp.ascx";
            }
        }

        #region Added for optimization 20100624

        protected override string m_InspTypeAccessGroupPath
        {
            get { return "Asset Management/Reservoir/Instrumentation/Inspections/"; }
        }

        protected override string m_MON_INDXHIST
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSIndexHistory"; }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeIndex"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeDetail"; }
        }

        /// <summary>
        /// Points the create-observation slot at RINSCreateServiceInspObsApplet, declared in this
        /// namespace.
        /// </summary>
        protected override string m_APP_CREATEOBS
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSCreateServiceInspObsApplet"; }
        }

        protected override string m_APP_INFOBUTTON
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSOpenInstructionApplet"; }
        }
        #endregion
        #endregion

        /// <summary>
        /// Initialize component list.
        /// </summary>
        /// <returns></returns>
        protected override Result SetDefaultValues()
        {
            // Adds the same three entries, under the same keys, as the first three in
            // RINSCreateServiceInspApplet; the observation entries are not added here.
            Result result = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspection", "ServiceInsp");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSIndexHistoryCollection", "IndexHistories");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionType", "ServiceInspType");

            return result;
        }

        #region pagelet swap rules

        /// <summary>
        /// keys[0] is cast to string to name the tab, so a call with no keys throws
        /// IndexOutOfRangeException and a non-string first key throws InvalidCastException.
        /// </summary>
        public Result SwapRule_Information(params object[] keys)
        {
            Result result = Result.Success;

            // FillTab's result replaces the Success starting value instead of being combined with
            // it.
            result = this.FillTab(this.VContext.SourceID,(string) keys[0],this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp_Info.ascx");

            return result;
        }

        public Result SwapRule_Safety(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID,(string) keys[0],this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp_Safety.ascx");

            return result;
        }

        public Result SwapRule_Attachments(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID,(string) keys[0],this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp_Attach.ascx");

            return result;
        }

        public Result SwapRule_Comments(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID,(string) keys[0],this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp_Comments.ascx");

            return result;
        }

        public Result SwapRule_Usage(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(this.VContext.SourceID,(string) keys[0],this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp_Usage.ascx");


            // The grid refresh runs only if the tab loaded successfully, and its result is added
            // to FillTab's result with +=.
            if (result.IsSuccess)
                result += RefreshResourceUsageGrid();

            return result;
        }

        public Result SwapRule_Schedules(params object[] keys)
        {
            Result result = Result.Success;

            // Same pattern as the Information rule, with no follow-up step.
            result = this.FillTab(this.VContext.SourceID,(string) keys[0],this.PagePath + "/ReservoirInstrument/RINSUpdateServiceInsp_Schedules.ascx");

            return result;
        }


        #endregion
    }
}
