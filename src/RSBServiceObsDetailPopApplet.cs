namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// The top most applet for observation detail selection of an inspection.
	/// </summary>
	public class RSBServiceObsDetailPopApplet:AssetServiceObsDetailPopApplet
	{
		/// <summary>
		/// The observation record this popup works with; the two applets below are shared with
		/// RSBServiceDetailPopApplet.
		/// </summary>
		protected override string m_MON_SERVINSPOBS {get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionObservation";}}
		protected override string m_APP_SERVINSPDETAILPAGESEL {get{return"Welririx.AssetManagement.Reservoir.RSBServiceDetailPageSelectApplet";}}
		protected override string m_APP_SERVINSPCREATEDETAIL {get{return "Welririx.AssetManagement.Reservoir.RSBCreateServiceTypeDetailApplet";}}
	}
}
