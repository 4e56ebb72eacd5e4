using Welririx.Core;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSBCreateServiceTypeDetailApplet.
	/// </summary>
	public class RSBCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
	{
		/// <summary>
		/// The service inspection type detail.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEDETAIL
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeDetail";}}

		/// <summary>
		/// The service detail popup applet.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP
		{
			// The popup applet is named by its full type name, so it must match that class.
			get{return (@"Welririx.AssetManagement.Reservoir.RSBServiceDetailPopApplet");}
		}

		
		/// <summary>
		/// Sets the default values of the business objects on the component list
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result LResult = base.SetDefaultValues();

			// Held under ServiceInspDetail for the base create logic.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionDetail", "ServiceInspDetail");

			return LResult;
		}

	}
}
