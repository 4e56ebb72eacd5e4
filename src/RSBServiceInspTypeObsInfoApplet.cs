using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for RSBServiceInspTypeObsInfoApplet.
	/// </summary>
	[ObjectRule(typeof(RSBServiceInspectionTypeObservation))]
	public class RSBServiceInspTypeObsInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsInfoApplet
	{
		/// <summary>
		/// The service inspection type observation.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation";}}

		/// <summary>
		/// The service detail popup applet.
		/// </summary>
		protected override string m_APP_SERVDETAILPOP
		{
			get{return (@"Welririx.AssetManagement.Reservoir.RSBServiceObsDetailPopApplet");}
		}

		/// <summary>
		/// Sets the default values of the business objects on the component list
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result LResult = base.SetDefaultValues();
			// The list IDs come from the base class constants, so they stay in step with the code
			// that reads them.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation", m_CL_OBSERVATION);
			return LResult;
		}
	}
}
