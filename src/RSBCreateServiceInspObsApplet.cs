/*
 * Sets up the generic create-observation applet for reservoir storage basins. The overrides name
 * the search applets it opens and the inspection, observation, severity and sample-unit types it
 * works with, and SetDefaultValues adds the observation component to the inherited CompList
 * defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// An applet for creating observations in the reservoir and storage basins network.
	/// </summary>
	public class RSBCreateServiceInspObsApplet:AssetCreateServiceInspObsApplet
	{
		protected override string m_APP_SEVERSEARCH	{get{return "Welririx.AssetManagement.Reservoir.RSBServiceObsSeveritySearchApplet";}}
		protected override string m_APP_OBSSEARCH	{get{return "Welririx.AssetManagement.Reservoir.RSBServiceObsSearchApplet";}}
		protected override string m_APP_COMPTYPESEARCH	{get{return "Welririx.AssetManagement.Reservoir.RSBCompTypeSearchApplet";}}
		protected override string m_MON_SERVINSPTYPEOBS{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV{get{return"Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSP{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspection";}}
		protected override string m_MON_SAMPLEUNIT {get{return "Welririx.AssetManagement.Reservoir.RSBInspectionSampleUnit";}}
		/// <summary>
		/// Calls the base first so its defaults exist before the observation entry is added; the
		/// base result is passed back as is, even when the base call failed.
		/// </summary>
		protected override Result SetDefaultValues()
		{			
			Result result = base.SetDefaultValues(); 

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspectionObservation",
				"ServiceInspObservation");

			return result;
		}

	}

}
