/*
 * Extends the inherited defaults of the observation detail applet with one CompList entry: the
 * reservoir inspection type observation, under the key InspTypeObs.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	public class RSBServiceInspTypeObsDetailApplet : AssetServiceInspTypeObsDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation",
				"InspTypeObs");
			

			return result;
		}

	}

}
