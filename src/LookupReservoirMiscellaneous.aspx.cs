using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Query;
using Welririx.Property;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for LookupReservoirMiscellaneous.
	/// </summary>
	public class LookupReservoirMiscellaneous : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		/// <summary>
		/// Key under which the component is stored in the component list; it must equal m_ASSET in
		/// ReservoirMiscellaneousApplet, or lookup and create would work on different entries.
		/// </summary>
		public const string m_ASSET = "ReservoirMiscellaneous";
		protected override string AssetMoniker
		{
			get { return "Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous"; }
		}
		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues( m_ASSET );
		}
		public override Welririx.Core.Result InitView()
		{
			// calling this method will allow us to move to another lookup web page
			return base.InitView(PagePath + "/ReservoirMiscellaneous/ReservoirMiscellaneousLookup.ascx");
		}
		protected override Result InitialLoad()
		{ 
			Result result = Result.Success;
			result += base.InitialLoad();   
			return result;
		} 
		/// <summary>
		/// Perform search needs to change the tabs back to the "List" tab
		/// </summary> 
		public override Result PerformSearch()
		{
			// The tab pane ID is the generated client ID, so it breaks if the control hierarchy or
			// naming changes.
			Page.AddCommand( new CmdSetCurrentTab( "_ctl0_gdSearchTabPane", "List" ));
			return base.PerformSearch();
		}
	}
}
