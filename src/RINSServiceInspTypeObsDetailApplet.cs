namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Utils;

	/// <summary>
	/// This class represents a selected Reservoir Instrumentation service inspection type
	/// observation detail.  The class is responsible for all business rules of a Reservoir Instrumentation 
	/// service inspection type observation detail.
	/// </summary>
	public class RINSServiceInspTypeObsDetailApplet : Welririx.AssetManagement.AssetServiceInspTypeObsDetailApplet
	{	
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
            // The alias InspTypeObs is bound by the observation detail page.
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation", "InspTypeObs");
			return result;
		}
	}
}
