/*
 * Points the generic component-type search at reservoir storage basin records by overriding the
 * type names, bind name and field path that the inherited search applet is given.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.UI.Web.Util;

namespace Welririx.AssetManagement.Reservoir
{
	public class RSBCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		protected override string m_MONIKER{get{return "Welririx.AssetManagement.Reservoir.RSBComponentType";}}
		protected override string m_BIND {get{return "RSBComponentType";}}
		protected override string m_MON_ASSETLINK{get{return "Welririx.AssetManagement.Reservoir.RSBLinkComponent";}}	
		protected override string m_MON_INSPTYPECOMP{get{return "Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeComp";}}	
		/// <summary>
		/// A dotted property path to the component type's code, not a type name like the other
		/// overrides.
		/// </summary>
		protected override string m_COMPTYPE{get{return "ComponentType.Code";}}
	}

}
