using Welririx.Core;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSBServInspTypeDetailApplet.
	/// </summary>
	[ObjectRule(typeof(RSBServiceInspectionType))]
	public class RSBServInspTypeDetailApplet : AssetServInspTypeDetailApplet
	{
		/// <summary>
		/// Sets the default values of the business objects on the component list
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result LResult = base.SetDefaultValues();

			// Adds the inspection type under InspType, after the base defaults have been set.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionType", "InspType");

			return LResult;
		}
	}
}
