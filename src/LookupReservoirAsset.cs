namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.AssetManagement;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Utility;
	using Welririx.IO;
	using Welririx.UI.Web.Controls;
	using Welririx.UI.Web.Events;
	using Welririx.UI.Web.Navigation;
	using Welririx.UI.Web.Rules;
	 
	//------------------------------------------------------------------
	// Code Template: LookupAsset.cs, 4/24/2009
	//------------------------------------------------------------------

	/// <summary>
	/// Business rule logic for the Generic Asset Lookup form in ReservoirAssetLookupForm.aspx,
	/// which extends the abstract <see cref="AssetLookupBaseApplet"/> class.
	/// </summary>
	public class LookupReservoirAsset : AssetLookupBaseApplet
	{
		/// <summary>
		/// Asset Moniker used to reference the IReservoir Component 
		/// </summary>
		public const string m_ASSET = "Reservoir";

		/// <summary>
		/// The abstract asset moniker bound to the derived search page.
		/// </summary>
		protected override string AssetMoniker 
		{ 
			// The full type name here must match the component name that the base lookup creates
			// and queries; a mismatch means the search binds to the wrong component.
			get 
			{ 
				// This is the same string ReservoirAssetApplet passes to NewComponent, so both
				// pages work on one component type.
				return "Welririx.AssetManagement.Reservoir.Reservoir"; 
			} 
		}
		//--------------------------------------------------------

		/// <summary>
		/// This rule initializes the search criteria.
		/// This rule should not be removed if the search criteria will not be disabled at startup. 
		/// </summary>
		/// <returns>
		/// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
		/// otherwise. 
		/// </returns>
		protected override Result SetDefaultValues()
		{
			// Passes the short moniker "Reservoir", not the full type name, so the base class can
			// key its default criteria by asset name.
			return base.SetDefaultValues( m_ASSET );
		} // SetDefaultValues()
		//--------------------------------------------------------

		/// <summary>
		/// This rule loads the Search Criteria user control into the SearchCriteriaControl
		/// control and ensures that the first tab is set as the current tab.
		/// </summary>
		/// <returns>
		/// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
		/// otherwise.
		/// </returns>
		public override Result InitView()
		{
			// The control path is relative to PagePath; moving or renaming the .ascx requires
			// changing this string.
			return base.InitView( this.PagePath + @"/Reservoir/ReservoirAssetLookup.ascx" );
		} // InitView()
		//--------------------------------------------------------

		/// <summary>
		/// This rule should not be removed.  If the search criteria are disabled by default
		/// and the display results need to be shown, then the search criteria may be disabled twice. 
		/// </summary>
		/// <returns>Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
		/// otherwise.
		/// </returns>
		protected override Result InitialLoad()
		{
			// Starts from Success so that the += below merges in any errors or information from
			// the base load.
			Result result = Result.Success;

			// The override only adds to the base result, so removing this method would change
			// nothing unless the base behaviour changes.
			result += base.InitialLoad();

			return result;
		} // InitialLoad()
		//--------------------------------------------------------

		/// <summary>
		/// This rule performs the asset query based on input Search Criteria fields. This rule should
		/// exist so that the Asset Query Results control is searched exactly one time. 
		/// </summary>
		/// <returns>
		/// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
		/// otherwise. 
		/// </returns>
		public override Result PerformSearch()
		{					
			// The tab pane is addressed by its rendered client ID, which depends on the control
			// naming prefix; if the page hierarchy changes, the tab switch silently stops
			// happening.
			this.Page.AddCommand( new CmdSetCurrentTab( @"_ctl0_gdSearchTabPane", "List" ) );

			// The command switches to the List tab before the search, so results show even when
			// the search returns an error result.
			return base.PerformSearch();
		} // PerformSearch()
		//--------------------------------------------------------

	} // LookupReservoirAsset
}
