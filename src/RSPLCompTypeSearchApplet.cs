/*
 * Binds the shared component type search applet to the RSPL component type, link component and
 * inspection type component records, each override returning a fixed moniker or binding name, with
 * ComponentType.Code as the component type field path.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Security;
namespace Welririx.AssetManagement.Reservoir
{
public class RSPLCompTypeSearchApplet : AssetCompTypeSearchApplet{
protected override string m_MONIKER {get{return "Welririx.AssetManagement.Reservoir.RSPLComponentType";}}
protected override string m_BIND {get{return "RSPLComponentType";}}
protected override string m_MON_ASSETLINK {get{return "Welririx.AssetManagement.Reservoir.RSPLLinkComponent";}}
protected override string m_MON_INSPTYPECOMP {get{return"Welririx.AssetManagement.Reservoir.RSPLServiceInspectionTypeComp";}}
protected override string m_COMPTYPE {get{return "ComponentType.Code";}}

}//end of class
}//end of namespace
