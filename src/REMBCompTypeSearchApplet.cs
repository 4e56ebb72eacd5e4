/*
 * Adapts the component-type search applet to reservoir embankments by supplying only string
 * settings: three type monikers, a binding name and a field path. All of the search logic stays in
 * AssetCompTypeSearchApplet.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.Data.Listing;
using Welririx.AssetManagement.Business;
using Welririx.Data;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBCompTypeSearchApplet.
	/// </summary>
    public class REMBCompTypeSearchApplet : AssetCompTypeSearchApplet
    {
        /// <summary>
        /// Each moniker is a fully qualified type name held in a string, so the compiler does not
        /// check it against the REMB type it names.
        /// </summary>
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.Reservoir.REMBComponentType"; } }
        protected override string m_BIND { get { return "REMBComponentType"; } }
        protected override string m_MON_ASSETLINK { get { return "Welririx.AssetManagement.Reservoir.REMBLinkComponent"; } }
        protected override string m_MON_INSPTYPECOMP { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeComp"; } }
        protected override string m_COMPTYPE { get { return "ComponentType.Code"; } }
    }
}
