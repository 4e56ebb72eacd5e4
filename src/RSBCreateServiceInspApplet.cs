/*
 * Configures the generic create-inspection applet for reservoir storage basins. Each override
 * returns a fixed string: the page path and file name, the display name and asset-type key, the
 * access-group path for inspection types, the full type names of the related business components,
 * and the applets it opens for info, instructions, severity, observation and component-type
 * searches. SetDefaultValues runs the inherited defaults first and then registers five components
 * in CompList under short keys.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// An applet for managing inspections in the reservoir and storage basins network.
	/// </summary>
	public class RSBCreateServiceInspApplet:AssetCreateServiceInspApplet
	{
		/// <summary>
		/// Built from PagePath on every read, so a change to PagePath also changes this page path.
		/// </summary>
		protected override string m_PAGE_CREATESERVINSP{get{return PagePath+"/ReservoirStorageBasin/RSBCreateServiceInspection.aspx";}}
		protected override string m_PAGE_CREATESERVINSPNAME{get{return "RSBCreateServiceInspection.aspx";}}
		protected override string m_ASSETNAME {get{return "Reservoir Storage Basin";}}
		protected override string m_ASSETTYPE {get{ return "reservoirstoragebasin";}}
		/// <summary>
		/// Same access-group path as RSBUpdateServiceInspApplet returns, so create and update look
		/// up inspection types under one group.
		/// </summary>
		protected override string m_InspTypeAccessGroupPath{get{return "Asset Management/Reservoir/Storage Basin/Inspections/";}}
		protected override string m_MON_SERVINSPTYPE {get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionType";}}
		protected override string m_MON_SERVINSPTYPEDETAIL {get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeDetail";}}
		protected override string m_MON_SERVINSP{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspection";}}
		protected override string m_MON_INDXHIST{get{return "Welririx.AssetManagement.Reservoir.RSBIndexHistory";}}
		protected override string m_MON_SERVINSPTYPEINDX{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeIndex";}}
		protected override string m_MON_SERVINSPTYPEOBS{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation";}}
		protected override string m_MON_SERVINSPTYPESEV{get{return"Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverity";}}
		protected override string m_MON_SERVINSPOBS{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionObservation";}}
		protected override string m_MON_SAMPLEUNIT {get{return "Welririx.AssetManagement.Reservoir.RSBInspectionSampleUnit";}}
		protected override string m_APP_INFOVIEWER	{get{return "Welririx.AssetManagement.Reservoir.RSBUpdateServiceInspApplet";}}
		protected override string m_APP_INFOBUTTON	{get{return "Welririx.AssetManagement.Reservoir.RSBOpenInstructionApplet";}}
		protected override string m_APP_SEVERSEARCH	{get{return "Welririx.AssetManagement.Reservoir.RSBServiceObsSeveritySearchApplet";}}
		protected override string m_APP_OBSSEARCH	{get{return "Welririx.AssetManagement.Reservoir.RSBServiceObsSearchApplet";}}
		/// <summary>
		/// Names the RSBCompTypeSearchApplet class in this namespace by string, so renaming that
		/// class means changing this text as well.
		/// </summary>
		protected override string m_APP_COMPTYPESEARCH	{get{return "Welririx.AssetManagement.Reservoir.RSBCompTypeSearchApplet";}}
		
		/// <summary>
		/// Base defaults run first, and their result is returned unchanged; the five CompList
		/// entries below are added whether or not that result is a success. Each entry pairs a full
		/// type name with the short key it is stored under, e.g. the inspection under ServiceInsp.
		/// </summary>
		protected override Result SetDefaultValues()
		{			
			Result result = base.SetDefaultValues(); 

			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspection","ServiceInsp");
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBIndexHistoryCollection","IndexHistories");
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionType","ServiceInspType");
			// Observations are registered twice, as a collection under ServiceInspObservations and
			// as a single object under ServiceInspObservation.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionObservationCollection","ServiceInspObservations");
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionObservation","ServiceInspObservation");
			return result;
		}

	}

}
