/*
 * Gives the generic component-info applet the reservoir inspection type and, after the inherited
 * defaults, registers that same type in CompList under the key InspType.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Reservoir
{
	public class RSBServiceInspCompInfoApplet: AssetServiceInspCompInfoApplet
	{
		protected override string m_MON_SERVTYPES{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionType";}}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues(); 

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspectionType",
				"InspType");

			return result;
		}

	}

}
