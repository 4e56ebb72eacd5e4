using System;
using System.Web;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.EventManagement;
using Welririx.Core.Security;
using Welririx.Database;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.UIModel;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Update applet for miscellaneous service inspections; the overrides point the shared base
    /// logic at reservoir monikers, pages and applets.
    /// </summary>
    public class RMSUpdateServiceInspApplet : AssetUpdateServiceInspApplet
    {
        protected override string PageUrl
        {
            get{ return this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp.ascx"; }
        }

        override protected string m_PAGE_UPDATESERVINSPNAME
        {
            get{return "RMSUpdateServiceInsp.ascx";}
        }

		/// <summary>
		/// Access group path for inspection types; the trailing slash stays so a name can be
		/// appended directly.
		/// </summary>
		override protected string m_InspTypeAccessGroupPath
		{
			get{return "Asset Management/Reservoir/Miscellaneous/Inspections/";}
		}

		override protected string m_MON_INDXHIST
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSIndexHistory";}
		}

		override protected string m_MON_SERVINSPTYPEINDX
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeIndex";}
		}

		override protected string m_MON_SERVINSPTYPEDETAIL
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeDetail";}
		}

		override protected string m_APP_CREATEOBS
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSCreateServiceInspObsApplet";}
		}

		override protected string m_APP_INFOBUTTON
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSOpenInstructionApplet";}
		}

		/// <summary>
		/// The base defaults run first, then the inspection, its index histories and its type are
		/// registered under the IDs the tabs bind to.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspection", "ServiceInsp");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSIndexHistoryCollection", "IndexHistories");
            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionType", "ServiceInspType");

			return res;
		}


        /// <summary>
        /// Swaps to the Information tab
        /// Must have this method defined because PaneConfig references it
        /// </summary>
        public Result SwapRule_Information(params Object[] keys)
        {
            // Each SwapRule loads its tab control into the html component whose id arrives as the
            // first key; an empty key array throws.
            Result res = Result.Success;
            // Request/show the new view, our key is the id of the html component
            res = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp_Info.ascx");
            return res;
        }

        /// <summary>
        /// Swaps to the Safety tab
        /// Must have this method defined because PaneConfig references it
        /// </summary>
        public Result SwapRule_Safety(params Object[] keys)
        {
            Result res = Result.Success;
            // Request/show the new view, our key is the id of the html component
            res = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp_Safety.ascx");
            return res;
        }

        /// <summary>
        /// Swaps to the Attachments tab
        /// Must have this method defined because PaneConfig references it
        /// </summary>
        public Result SwapRule_Attachments(params Object[] keys)
        {
            Result res = Result.Success;
            // Request/show the new view, our key is the id of the html component
            res = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp_Attach.ascx");
            return res;
        }

        /// <summary>
        /// Swaps to the Comments tab
        /// Must have this method defined because PaneConfig references it
        /// </summary>
        public Result SwapRule_Comments(params Object[] keys)
        {
            Result res = Result.Success;
            // Request/show the new view, our key is the id of the html component
            res = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp_Comments.ascx");
            return res;
        }

        /// <summary>
        /// Swaps to the Usage tab
        /// Must have this method defined because PaneConfig references it
        /// </summary>
        public Result SwapRule_Usage(params Object[] keys)
        {
            Result res = Result.Success;
            // Request/show the new view, our key is the id of the html component
            res = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp_Usage.ascx");

            // The resource usage grid is refreshed only once the tab control has loaded, since it
            // fills a control on that tab.
            if (res.IsSuccess)
            {
                res += RefreshResourceUsageGrid();
            }

            return res;
        }

        /// <summary>
        /// Swaps to the Schedule tab
        /// Must have this method defined because PaneConfig references it
        /// </summary>
        public Result SwapRule_Schedules(params Object[] keys)
        {
            // The schedules tab loads its grids without any extra refresh, unlike the usage tab.
            Result res = Result.Success;
            // Request/show the new view, our key is the id of the html component
            res = FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirMiscellaneous/RMSUpdateServiceInsp_Schedules.ascx");

            return res;
        }
    }
}
