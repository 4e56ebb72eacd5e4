/*
 * Points the shared component-type search at Reservoir data: each override returns a fixed
 * moniker, binding name or column path that the inherited search logic reads in place of its own.
 */
namespace Welririx.AssetManagement.Reservoir
{
	public class RESCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
	{

		#region GenericSubApplet Overrides

		protected override string m_MONIKER {get{ return "Welririx.AssetManagement.Reservoir.RESComponentType";}}
		protected override string m_BIND{get{ return "RESComponentType";}}
		protected override string m_MON_ASSETLINK{get{ return "Welririx.AssetManagement.Reservoir.RESLinkComponent";}}
		protected override string m_MON_INSPTYPECOMP{get{ return "Welririx.AssetManagement.Reservoir.RESServiceInspectionTypeComp";}}
		protected override string m_COMPTYPE{get{ return "ComponentType.Code";}}
		#endregion
	
	}
}
