/*
 * Specializes the shared asset inspection-type applet for asset type 103. Each overridden property
 * returns the fully qualified name of a reservoir business object or applet class, and
 * SetDefaultValues registers four extra components on CompList. It adds no behaviour of its own
 * beyond these names and list entries.
 */
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Create and Edit Reservoir Storage Basin Service and Inspection Types and Observations
    /// </summary>
	[ObjectRule(typeof(RSBServiceInspectionType))]
	public class RSBInspectionTypeApplet: AssetInspectionTypeApplet
	{
		//asset type - reservoir storage basin
		protected override int m_AssetType
		{get{return 103;}}

		/// <summary>
		/// Type names are plain strings, so the compiler does not check them; a moved or renamed
		/// class has to be changed here by hand, and in the CompList entries below as well.
		/// </summary>
		protected override string m_MON_SERVINSPTYPEOBS
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation";}}

		protected override string m_MON_SERVINSPTYPESEV
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverity";}}
		
		protected override string m_MON_SERVINSPTYPE
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionType";}}

		protected override string m_MON_SERVINSPTYPENDX
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeIndex";}}

		protected override string m_APP_SERVINSPINFO
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspTypeInfoApplet";}}

		protected override string m_APP_SERVINSPTYPEINFO
		{get{return "Welririx.AssetManagement.Reservoir.RSBServInspTypeDetailApplet";}}

		protected override string m_APP_SERVINSPTYPENDXINFO
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspIndexInfoApplet";}}

		protected override string m_APP_SERVINSPTYPEDETAIL
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceTypeDetailPageApplet";}}

		protected override string m_APP_SERVINSPTYPEOBSINFO
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspTypeObsInfoApplet";}}

		protected override string m_APP_SERVINSPTYPEOBSDETAIL
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspTypeObsDetailApplet";}}

		protected override string m_APP_SERVINSPTYPESEVINFO
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspTypeObsSevInfoApplet";}}

		protected override string m_APP_SERVINSPTYPECOMPINFO
		{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspCompInfoApplet";}}


		/// <summary>
		/// Add more component collections to the comp list
		/// </summary>
		protected override Result SetDefaultValues()
		{
			// The base defaults are set first and only their Result is returned; the CompList.Add
			// calls below do not feed into it.
			Result LResult = base.SetDefaultValues();
			//Create Observation Relatives
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObservation", "ServInspTypeObs");
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeObSeverity", "ServInspTypeSev");
            // This is the same type name that m_MON_SERVINSPTYPE returns, registered under the ID
            // "ServiceInspType".
            CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeComp", "ServInspTypeComp");
			return LResult;
		}
	}
}
