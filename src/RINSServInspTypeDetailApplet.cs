namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Business;

	/// <summary>
	/// This class provides the business rules for the RINSServiceInspectionType component; 
	/// it is in an One-to-One relationship with the RINSServiceInspectionType service inspection
	/// type component, and relates to the RINSServiceInspectionType component.
	/// This applet is displayed on the RINSTypeDetailPage.aspx page.
	/// </summary>
	public class RINSServInspTypeDetailApplet : Welririx.AssetManagement.AssetServInspTypeDetailApplet
	{
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// Registered after the base defaults; the alias InspType has to match what the detail
			// page binds to.
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionType", "InspType");
			return result;
		}	
	}
}
