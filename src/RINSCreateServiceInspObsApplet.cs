/*
 * Adapts the shared create-observation controller to Reservoir Instrumentation. Its properties
 * return the Reservoir type names and picker applet names, and SetDefaultValues adds one
 * observation entry after the base defaults. The three picker names are the same ones
 * RINSCreateServiceInspApplet returns, so the page and its observation control open the same
 * search applets.
 */
namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Exceptions;
	using Welririx.Core.General;
	using Welririx.Core.Messages;
	using Welririx.Core.Rule;
	using Welririx.Core.Sec;
	using Welririx.Core.Utils;

	/// <summary>
	/// This class provides the business rules for Create ServiceInspectionObservation;
	/// it is the controller of the CreateServiceInspObs.ascx web control.
	/// This applet handles the user input functions for the Create Instrumentation Inspection page.
	/// </summary>
	public class RINSCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{		
		#region [ PROPERTIES ]

		protected override string m_APP_SEVERSEARCH
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceObsSeveritySearchApplet";}
		}

		protected override string m_APP_OBSSEARCH
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceObsSearchApplet";}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSCompTypeSearchApplet";}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation";}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverity";}
		}

		protected override string m_MON_SERVINSP
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspection";}
		}

		protected override string m_MON_SAMPLEUNIT
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSInspectionSampleUnit";}
		}

		#endregion		

		/// <summary>
		/// Calls the base first and returns its Result unchanged; the added entry uses the key
		/// ServiceInspObservation, which RINSCreateServiceInspApplet also uses for this type.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionObservation", "ServiceInspObservation");			
			return result;
		}
	}
}
