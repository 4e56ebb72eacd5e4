using Welririx.AssetManagement;
using Welririx.AssetManagement.Reservoir;
using Welririx.UI.Web.Controls;
using Welririx.Core;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Asset lookup applet for the reservoir instrument asset.
	/// </summary>
	public class LookupReservoirInstrument : AssetLookupBaseApplet
	{
		/// <summary>
		/// The moniker for this Asset's manager class.
		/// </summary>
		protected override string AssetMoniker{ get	{ return "Welririx.AssetManagement.Reservoir.ReservoirInstrument";}}

		/// <summary>
		/// The asset type.
		/// </summary>
		public const string m_ASSET = "ReservoirInstrument";

		/// <summary>
		/// Sets the default values for the applet.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			// m_ASSET picks the asset type whose defaults the base applet applies.
			return base.SetDefaultValues(m_ASSET);
		}

		/// <summary>
		/// Initializes the view for this applet.
		/// </summary>
		/// <returns>Result</returns>
		public override Result InitView()
		{
			// The lookup view is resolved under PagePath, so the control must sit in the
			// ReservoirInstrument subfolder.
			return base.InitView(PagePath +"/ReservoirInstrument/ReservoirInstrumentLookup.ascx");
		}

		/// <summary>
		/// Performs the initial load of this applet.
		/// </summary>
		/// <returns></returns>
		protected override Result InitialLoad()
		{
			// Starts from Success and adds the base result, so any failure from the base load is
			// carried into the returned Result.
			Result result = Result.Success;
			result += base.InitialLoad();
			return result;
		}

		/// <summary>
		/// This method will be called by the assettemplate object when it's perform search method is called.
		/// This method performs the asset search based on the asset's lookup criteria.
		/// </summary>
		/// <returns>Result</returns>
		public override Result PerformSearch()
		{
			// The list tab is selected before base.PerformSearch so the results show in the list
			// pane rather than the search criteria. The id is the generated client id of the tab
			// pane and must match the markup.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane","List"));
			return base.PerformSearch();
		}
	}

}
