/*
 * Adapts the generic detail pop-up applet to reservoir storage basins by naming the inspection
 * detail type and the page-select and create-detail applets, and registers the detail component
 * under ServiceInspDetail after the inherited defaults.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// The top most applet for detail selection of a service inspection.
	/// </summary>
	public class RSBServiceDetailPopApplet:AssetServiceDetailPopApplet
	{
		protected override string m_MON_SERVINSPDETAIL{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionDetail";}}
		/// <summary>
		/// Same page-select applet that RSBServiceObsDetailPopApplet names, so both pop-ups share
		/// one detail selector.
		/// </summary>
		protected override string m_APP_SERVINSPDETAILPAGESEL	{get{return"Welririx.AssetManagement.Reservoir.RSBServiceDetailPageSelectApplet";}}
		protected override string m_APP_SERVINSPCREATEDETAIL {get{return "Welririx.AssetManagement.Reservoir.RSBCreateServiceTypeDetailApplet";}}

		protected override Result SetDefaultValues()
		{			
			Result result = base.SetDefaultValues(); 

			CompList.Add(
				"Welririx.AssetManagement.Reservoir.RSBServiceInspectionDetail",
				"ServiceInspDetail");
			
			return result;
		}
	}
}
