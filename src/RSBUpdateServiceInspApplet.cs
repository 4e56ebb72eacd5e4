/*
 * Configures the generic update-inspection applet for reservoir storage basins and provides the
 * handlers for its tabs. The overrides give the page control path and file name, the
 * inspection-type access group, the business types for index history, type index and type detail,
 * and the applets for adding observations and opening instructions. SetDefaultValues adds the
 * inspection, the index history collection and the inspection type to CompList after the inherited
 * defaults. Each SwapRule method loads one tab control into the current view with FillTab.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// An applet for updating inspections of reservoir storage basins.
	/// </summary>
	public class RSBUpdateServiceInspApplet:AssetUpdateServiceInspApplet
	{
		protected override string PageUrl{get { return PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp.ascx";}}
		protected override string m_PAGE_UPDATESERVINSPNAME{get{return "RSBUpdateServiceInsp.ascx";}}
		protected override string m_InspTypeAccessGroupPath{get{return "Asset Management/Reservoir/Storage Basin/Inspections/";}}
		protected override string m_MON_INDXHIST{get{return "Welririx.AssetManagement.Reservoir.RSBIndexHistory";}}
		protected override string m_MON_SERVINSPTYPEINDX{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeIndex";}}
		protected override string m_MON_SERVINSPTYPEDETAIL {get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeDetail";}}
		protected override string m_APP_CREATEOBS {get{return "Welririx.AssetManagement.Reservoir.RSBCreateServiceInspObsApplet";}}
		protected override string m_APP_INFOBUTTON {get{return "Welririx.AssetManagement.Reservoir.RSBOpenInstructionApplet";}}
		/// <summary>
		/// Base defaults come first. The three entries use the same keys as
		/// RSBCreateServiceInspApplet, so both applets reach these components by the same names.
		/// </summary>
		protected override Result SetDefaultValues()
		{			

			Result result = base.SetDefaultValues(); 

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspection",
				"ServiceInsp");

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBIndexHistoryCollection",
				"IndexHistories");

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspectionType",
				"ServiceInspType");

			return result;
		}

		/// <summary>
		/// keys[0] names the tab to fill and must be a string: an empty array throws
		/// IndexOutOfRangeException, and any other type throws InvalidCastException. It goes to
		/// FillTab with VContext.SourceID and the control path, and FillTab's result is returned.
		/// </summary>
		public Result SwapRule_Information(params Object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp_Info.ascx");

			return result;
		}
		
		public Result SwapRule_Safety(params Object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp_Safety.ascx");
			return result;
		}

		public Result SwapRule_Attachments(params Object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp_Attach.ascx");
			return result;
			
		}
		
		public Result SwapRule_Comments(params Object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp_Comments.ascx");
			return result;
		}
		/// <summary>
		/// Unlike the other tabs, the usage tab also refreshes the resource usage grid. The refresh
		/// runs only when FillTab succeeded, and its result is added to the fill result.
		/// </summary>
		public Result SwapRule_Usage(params Object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp_Usage.ascx");
			if(result.IsSuccess)
			{
				result +=RefreshResourceUsageGrid();			
			}
			return result;
		}
		public Result SwapRule_Schedules(params Object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID,(string)keys[0], PagePath + "/ReservoirStorageBasin/RSBUpdateServiceInsp_Schedules.ascx");			
			return result;
		}
	}

}
