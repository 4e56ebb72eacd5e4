/*
 * Implements the observation picker for Reservoir Instrumentation create-inspection pages. Search
 * results are restricted to observations whose inspection type equals the parent key.
 */
namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Utils;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Text;
	using Welririx.Core.Messages;
	using Welririx.Core.General;
	using Welririx.Core.Sec;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Rule;
	using Welririx.Core.ServerForms;
	using Welririx.Assets;
	using Welririx.AssetManagement;

	/// <summary>
	/// This class provdes the functionality for the RINSServiceInspTypeObservation picker in Reservoir Instrumentation Create 
	/// Inspection pages.
	/// </summary>
	public class RINSServiceObsSearchApplet : AssetObsSearchApplet
	{
		#region [ PROPERTIES ]

		protected override string m_MONIKER
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation";}
		}

		protected override string m_BIND
		{
			get {return "RINSServiceInspectionTypeObservation";}
		}

		#endregion

		/// <summary>
		/// Builds a single where-condition that matches the observation's inspection type against
		/// m_ParentKey, then passes it to PerformSearchAddingWhereOps; that call's result is
		/// combined with the starting Success value using +=.
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			DBOperativeCollection opCol = new DBOperativeCollection();				
			// Both the area name and the dotted property path are strings, so a mistyped path is
			// only found at run time.
			opCol.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", 
				"RINSServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));	

			result += this.PerformSearchAddingWhereOps(opCol);	
			return result;		
		}						
	}
}
