/*
 * Specialises the shared applet for creating service inspection observations to the RSPL types. It
 * names the observation, severity and component type search applets, gives the monikers of the
 * inspection type observation, severity, service inspection and sample unit records, and registers
 * one extra component with the base defaults.
 */
using Welririx.Core;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.Core.Data;
using Welririx.Controls;


namespace Welririx.AssetManagement.Reservoir
{
	public class RSPLCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet 
	{
		protected override string m_APP_SEVERSEARCH {get {return "Welririx.AssetManagement.Reservoir.RSPLServiceObsSeveritySearchApplet";}}
        protected override string m_APP_OBSSEARCH {get {return "Welririx.AssetManagement.Reservoir.RSPLServiceObsSearchApplet";}}
        protected override string m_APP_COMPTYPESEARCH {get {return "Welririx.AssetManagement.Reservoir.RSPLCompTypeSearchApplet";}}

		protected override string m_MON_SERVINSPTYPEOBS{get{return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV{get{return "Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSP{get{return "Welririx.AssetManagement.Reservoir.RSPLServiceInspection";}}
		protected override string m_MON_SAMPLEUNIT{get{return "Welririx.AssetManagement.Reservoir.RSPLInspectionSampleUnit";}}
		

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			// Added after the base defaults are set, so the observation record is listed in
			// CompList under ServiceInspObservation next to the base entries; the base result is
			// returned unchanged.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSPLServiceInspectionObservation", "ServiceInspObservation");

			return result;
		}
	}
}
