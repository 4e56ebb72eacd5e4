/*
 * Adapts the generic inspection lookup to reservoir storage basins, giving its page control path,
 * an asset type number and a delete that loads an inspection by key before removing it.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// The top most applet for search, preview and selection of servicen inspection data.
	/// </summary>
	/// 
	public class RSBLookupServiceInspApplet:LookupServiceInspApplet{	
		
		protected override string PageUrl{get { return PagePath + "/ReservoirStorageBasin/RSBLookupServiceInsp.ascx";}}
		protected override int m_AssetType{get{return 103;}}		

		/// <summary>
		/// If no inspection has the key, or loading fails, Delete is skipped and the load result is
		/// returned; an unknown key, for example, yields the no-data result.
		/// </summary>
		protected override Result DeleteInspection(int InspKey)
		{
			Result result = Result.Success;

			IRSBServiceInspection inspection = (IRSBServiceInspection)NewComponent("Welririx.AssetManagement.Reservoir.RSBServiceInspection",CurrentUser);
			inspection.InspectionNumber = InspKey;

			result = inspection.LoadByKey();
			if(result.IsSuccess && !result.IsNoDataFound)
			{
				result =inspection.Delete();
			}
			return result;
			
		}

	}
}
