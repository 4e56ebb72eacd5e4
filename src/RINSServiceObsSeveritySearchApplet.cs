/*
 * Implements the severity picker for Reservoir Instrumentation create-inspection pages. Results
 * are always filtered by the parent inspection type, and also by observation code when a code is
 * set.
 */
namespace Welririx.AssetManagement.Reservoir
{
	using System;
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
	/// This class provides the RINSServiceInspTypeObsSev picker functionality in Reservoir Instrumentation Create 
	/// Inspection pages.
	/// </summary>
	public class RINSServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
		#region [ PROPERTIES ]

		protected override string m_MONIKER
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverity";}
		}

		protected override string m_BIND
		{
			get {return "RINSServiceInspectionTypeObSeverity";}
		}
		#endregion

		/// <summary>
		/// Adds the inspection-type condition, reached through the severity's observation
		/// definition, then adds the code condition only when m_ObsCode has non-blank text, and
		/// passes the conditions to PerformSearchAddingWhereOps.
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			
			DBOperativeCollection opCol = new DBOperativeCollection();		
			opCol.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", 
				"RINSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));		

			// A null, empty or whitespace-only code such as "  " skips the second condition, so
			// only the inspection-type filter applies.
			if (m_ObsCode != null && m_ObsCode.Trim() != "")
			{
				opCol.Add(new IDOperativeByCommonID("AssetManagement.Reservoir", 
					"RINSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));		
			}

			result += this.PerformSearchAddingWhereOps(opCol);	
			return result;		
		}
	}
}
