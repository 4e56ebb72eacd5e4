/*
 * Configures the shared asset lookup applet for reservoir storage basin assets. It supplies the
 * asset type key and moniker, points the view at the storage basin lookup control, and switches
 * the search tab pane to its List tab before handing each search to the base class.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.UI.Web.Specialized;
using Welririx.Security;
using Welririx.Property;
using Welririx.Core.Data;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Lookup applet for reservoir storage basin assets.
	/// </summary>
	public class LookupReservoirStorageBasin : Welririx.AssetManagement.AssetLookupBaseApplet
	{

		public const string m_ASSET = "ReservoirStorageBasin"; 		
		protected override string AssetMoniker {get{return "Welririx.AssetManagement.Reservoir.ReservoirStorageBasin";}}


		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues(m_ASSET);
		}

		public override Result InitView()
		{
			return base.InitView(PagePath + "/ReservoirStorageBasin/ReservoirStorageBasinLookup.ascx");
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			// The Result starts as Success and adds the base result, so a failure from the base
			// load is carried into the returned value.
			result += base.InitialLoad();
			return result;
		}

		// desc			: This method sets the tab to List and runs the search.
		public override Result PerformSearch()
		{
			// Queues a command that selects the List tab of the search tab pane; the element id
			// here must match the id rendered for that pane.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
    }
}
