using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// The top most applet for detail selection of a service inspection.
	/// </summary>
	public class RSBServiceDetailPageSelectApplet:AssetServiceDetailPageSelectApplet
	{
		/// <summary>
		/// This moniker and the bind name below should name the same record type.
		/// </summary>
		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionDetail";}}
		protected override string m_BIND {get{ return "RSBServiceInspectionDetail";}}
	}
}
