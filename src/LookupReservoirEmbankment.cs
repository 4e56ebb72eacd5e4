using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement.Business;
using Welririx.Core.Validation;
using Welririx.Data;
using Welririx.Data.Listing;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.AddressWS;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for LookupReservoirEmbankment.
	/// </summary>
	public class LookupReservoirEmbankment : AssetLookupBaseApplet
	{
        /// <summary>
        /// Asset name handed to the base lookup defaults; it has to match the name the base class
        /// uses to look up this asset's search settings.
        /// </summary>
        public const string m_ASSET = "ReservoirEmbankment";

        /// <summary>
        /// Override the base property.
        /// </summary>
        protected override string AssetMoniker
        {
            get
            {
                // Fully qualified moniker of the embankment business type; the base lookup creates
                // and lists components through this string, so a typo shows up only at run time.
                return "Welririx.AssetManagement.Reservoir.ReservoirEmbankment";
            }
        }

        /// <summary>
        /// Override the base method to set the default values for the search and the controls.
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            return base.SetDefaultValues(m_ASSET);
        }

        /// <summary>
        /// Override the base method and use newly created fields for the lookup.
        /// </summary>
        /// <returns></returns>
        public override Welririx.Core.Result InitView()
        {
            // The lookup fields come from this embankment user control instead of the base layout.
            return InitView(PagePath + "/ReservoirEmbankment/ReservoirEmbankmentLookup.ascx");
        }

        /// <summary>
        /// Provide an initial load
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result InitialLoad()
        {
            Result theResult = Result.Success;
            theResult += base.InitialLoad();
            return theResult;
        }


        /// <summary>
        /// Need to override perform search used to always return to the List on the Search Tab.
        /// </summary>
        /// <returns></returns>
        public override Result PerformSearch()
        {
            // The tab command is queued before the search runs, so the results always open on the
            // List tab whatever tab was showing before.
            Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
            return base.PerformSearch();
        }
	}
}
