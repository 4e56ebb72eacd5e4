/*
 * Sets up the reservoir-embankment variant of the shared create-service-inspection-observation
 * applet. Each overridden property returns a fixed type name from the Reservoir namespace for the
 * base class to use. SetDefaultValues adds one extra observation component on top of the base
 * defaults.
 */
using System.Web;
using System.Web.Mail;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.EventProcessing;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBCreateServiceInspObsApplet.
	/// </summary>
	public class REMBCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{	
		/// <summary>
		/// Each property here returns a constant string, so the type a page resolves to can only
		/// change by editing these literals.
		/// </summary>
		protected override string m_APP_SEVERSEARCH
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBServiceObsSeveritySearchApplet";}
		}
		
		protected override string m_APP_OBSSEARCH
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBServiceObsSearchApplet";}
		}

		protected override string m_APP_COMPTYPESEARCH
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBCompTypeSearchApplet";}
		}

		protected override string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation";}
		}

		protected override string m_MON_SERVINSPTYPESEV
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverity";}
		}

		protected override string m_MON_SERVINSP
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBServiceInspection";}
		}
		protected override string m_MON_SAMPLEUNIT
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBInspectionSampleUnit";}
		}

		protected override Result SetDefaultValues()
		{
			Result result;
			
			// The base defaults run first, and its result is returned unchanged.
			result = base.SetDefaultValues();

			// The added component is registered under the ID "ServiceInspObservation". The Add
			// call has no effect on the returned result.
			this.CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionObservation","ServiceInspObservation");

			return result;
		}
	}
}
