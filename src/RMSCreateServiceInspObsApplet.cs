/*
 * Reservoir variant of the inspection-observation create applet. Each override returns the fully
 * qualified type name of a reservoir-specific applet or component, so the shared base logic builds
 * and searches those types instead of generic ones.
 */
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.EventManagement;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Reservoir
{
	public class RMSCreateServiceInspObsApplet : AssetCreateServiceInspObsApplet
	{
		override protected string m_APP_SEVERSEARCH
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceObsSeveritySearchApplet";}
		}

		override protected string m_APP_OBSSEARCH
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceObsSearchApplet";}
		}

		override protected string m_APP_COMPTYPESEARCH
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSCompTypeSearchApplet";}
		}

		override protected string m_MON_SERVINSPTYPEOBS
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObservation";}
		}

		override protected string m_MON_SERVINSPTYPESEV
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeObSeverity";}
		}

		override protected string m_MON_SERVINSP
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSServiceInspection";}
		}

		override protected string m_MON_SAMPLEUNIT
		{
			get{return "Welririx.AssetManagement.Reservoir.RMSInspectionSampleUnit";}
		}

        protected override Result SetDefaultValues()
        {
            // The base defaults run first. Then the reservoir observation component is registered
            // in CompList under the key ServiceInspObservation, so later steps can find it by that
            // key.
            Result res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.RMSServiceInspectionObservation", "ServiceInspObservation");

            return res;
        }

	}
}
