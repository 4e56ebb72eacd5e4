/*
 * Binds the severity info applet to the reservoir severity type and registers the matching
 * collection type under ObsSeverity, so the single-item name and the CompList entry differ only by
 * the Collection suffix.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	public class RSBServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
		protected override string m_MON_SERVINSPTYPEOBSEV{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverity";}}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverityCollection",
				"ObsSeverity");
			

			return result;
		}

	}

}
