/*
 * Configures the shared screen that creates service inspection observations for the Reservoir
 * module, naming the Reservoir search sub-applets and monikers the base class uses and adding one
 * component to its default list.
 */
using Welririx.Core;

namespace Welririx.AssetManagement.Reservoir
{
	public class RESCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
	{
		
		#region Generic Applet Overrides

		/// <summary>
		/// Fully qualified type names of the Reservoir search applets that the base class uses for
		/// these lookups.
		/// </summary>
		protected override string m_APP_SEVERSEARCH	{get{return "Welririx.AssetManagement.Reservoir.RESServiceObsSeveritySearchApplet";}}
		protected override string m_APP_OBSSEARCH{get{return "Welririx.AssetManagement.Reservoir.RESServiceObsSearchApplet";}}
		protected override string m_APP_COMPTYPESEARCH{get{return "Welririx.AssetManagement.Reservoir.RESCompTypeSearchApplet";}}

		// Monikers
		protected override string m_MON_SERVINSPTYPEOBS	{get{return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV	{get{return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSP		{get{return "Welririx.AssetManagement.Reservoir.RESServiceInspection";}}
		protected override string	m_MON_SAMPLEUNIT	{get{return "Welririx.AssetManagement.Reservoir.RESInspectionSampleUnit";}}
	
		/// <summary>
		/// Runs the base defaults first so its component entries stay in CompList, then registers
		/// the Reservoir observation type under the key ServiceInspObservation; the base result is
		/// returned unchanged.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();

			CompList.Add("Welririx.AssetManagement.Reservoir.RESServiceInspectionObservation","ServiceInspObservation");
		
			return result;
		}

		#endregion 

	}
}
