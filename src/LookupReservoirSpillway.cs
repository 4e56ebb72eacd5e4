/*
 * Reservoir spillway lookup applet that reuses the generic asset lookup. It supplies the spillway
 * asset name, the component moniker and the lookup control path, and switches the page to the
 * results list tab before each search.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.EventManagement;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for LookupReservoirSpillway.
	/// </summary>
	public class LookupReservoirSpillway : AssetLookupBaseApplet
	{
        /// <summary>
        /// Passed to the base defaults so the lookup is set up for this asset type.
        /// </summary>
        public const string m_ASSET     = "ReservoirSpillway";

        protected override string AssetMoniker
        {
            get {return "Welririx.AssetManagement.Reservoir.ReservoirSpillway";}
        }

        protected override Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        public override Result InitView()
        {
            return base.InitView(this.PagePath + "/ReservoirSpillway/ReservoirSpillwayLookup.ascx");
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;
            res += base.InitialLoad();
            return res;
        }

        public override Result PerformSearch()
        {
            // The tab switch is queued before the search runs, so results show on the List tab of
            // the search pane.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List")); 
            return base.PerformSearch();
        }
	}
}
