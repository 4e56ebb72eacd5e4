/*
 * Configures the shared service inspection update screen for the Reservoir module. Overrides
 * supply the Reservoir page path, access group path, monikers and sub-applet names, and
 * SetDefaultValues extends the base component list. Each SwapRule_ handler loads one tab's .ascx
 * into the tab named by its first key through FillTab.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.Exceptions;
using Welririx.CustomOptions;
using Welririx.Validation.Data;
using Welririx.UtilityServices;
using Welririx.Metadata;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Data.ColumnHandling;

namespace Welririx.AssetManagement.Reservoir
{
	public class RESUpdateServiceInspApplet : Welririx.AssetManagement.AssetUpdateServiceInspApplet
	{

		#region Gemeric Applet Overrides

		/// <summary>
		/// Built from PagePath, so the control's location follows that base path;
		/// m_PAGE_UPDATESERVINSPNAME below holds the same file name without any folder.
		/// </summary>
		protected override string PageUrl
		{
			get{return PagePath+"/Reservoir/RESUpdateServiceInsp.ascx";}
		}
		protected override string m_PAGE_UPDATESERVINSPNAME{get{return "RESUpdateServiceInsp.ascx";}}
		protected override string m_InspTypeAccessGroupPath{get{return "Asset Management/Reservoir/Reservoir/Inspections/";}}

		protected override string m_MON_INDXHIST {get{return "Welririx.AssetManagement.Reservoir.RESIndexHistory";}}
		protected override string m_MON_SERVINSPTYPEINDX {get{return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeIndex";}}
		protected override string m_MON_SERVINSPTYPEDETAIL {get{return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeDetail";}}
	
		protected override string m_APP_CREATEOBS	{get{return "Welririx.AssetManagement.Reservoir.RESCreateServiceInspObsApplet";}}
		protected override string m_APP_INFOBUTTON	{get{return "Welririx.AssetManagement.Reservoir.RESOpenInstructionApplet";}}
	
		/// <summary>
		/// Base defaults are set first, then three Reservoir components are added to CompList with
		/// the keys ServiceInsp, IndexHistories and ServiceInspType; the base result is returned.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspection", "ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Reservoir.RESIndexHistoryCollection", "IndexHistories");
			CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionType", "ServiceInspType");

			return result;
		}
		#endregion 

		#region Rule Handlers

		// Handles tab
		public Result SwapRule_Information(params object[] keys)
		{
			// keys[0] must be a string naming the target tab: an empty keys array throws
			// IndexOutOfRangeException and a non-string throws InvalidCastException. The Success
			// initializer is always replaced by FillTab's result.
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Reservoir/RESUpdateServiceInsp_Info.ascx");
			return result;
		}
		public Result SwapRule_Safety(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Reservoir/RESUpdateServiceInsp_Safety.ascx");
			return result;
		}
		public Result SwapRule_Attachments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Reservoir/RESUpdateServiceInsp_Attach.ascx");
			return result;
		}
		public Result SwapRule_Comments(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Reservoir/RESUpdateServiceInsp_Comments.ascx");
			return result;
		}
		public Result SwapRule_Usage(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Reservoir/RESUpdateServiceInsp_Usage.ascx");
			// The usage grid is refreshed only after the tab control loaded successfully, and +=
			// merges the refresh outcome into FillTab's result.
			if(result.IsSuccess)
			{
				result += RefreshResourceUsageGrid();
			}
			return result;
		}
		public Result SwapRule_Schedules(params object[] keys)
		{
			Result result = Result.Success;
			result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/Reservoir/RESUpdateServiceInsp_Schedules.ascx");
			return result;
		}



		#endregion Rule Handlers
	}
}
