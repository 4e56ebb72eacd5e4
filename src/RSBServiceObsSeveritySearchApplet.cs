/*
 * Narrows the inherited severity search to one reservoir inspection type and, when an observation
 * code is given, to that observation.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Searching for observation severities for the selected inspection type.
	/// 
	/// </summary>
	/// 
	public class RSBServiceObsSeveritySearchApplet:AssetObsSeveritySearchApplet
	{
		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverity";}}
		protected override string m_BIND {get{ return "RSBServiceInspectionTypeObSeverity";}}

		/// <summary>
		/// The inspection-type filter is always added; the code filter is added only when m_ObsCode
		/// has non-blank text. A code of "  ", for example, trims to empty, so the search returns
		/// severities for every observation of the type.
		/// </summary>
		public override Result PerformSearch()
		{
			Result result = Result.Success;
			DBOperativeCollection oOps = new DBOperativeCollection();
			oOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir","RSBServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
			if(m_ObsCode!=null && m_ObsCode.Trim()!="")
				oOps.Add(new IDOperativeByCommonID("AssetManagement.Reservoir","RSBServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
			result += base.PerformSearchAddingWhereOps(oOps);
			
			return result;
		}
	}

}
