/*
 * Points the shared component-type search applet at reservoir miscellaneous types by overriding
 * only string names; every search step is inherited, so these strings are the whole of this
 * class's effect.
 */
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir miscellaneous asset component type search applet.
    /// </summary>
    public class RMSCompTypeSearchApplet : Welririx.AssetManagement.AssetCompTypeSearchApplet
    {

        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSComponentType"; }
        }
        
        /// <summary>
        /// The binding name repeats the type part of m_MONIKER; keep the two in step when renaming.
        /// </summary>
        protected override string m_BIND
        {
            get { return "RMSComponentType"; }
        }
        
        protected override string m_MON_ASSETLINK
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSLinkComponent"; }
        }
        
        protected override string m_MON_INSPTYPECOMP
        {
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionTypeComp"; }
        }
        
        /// <summary>
        /// A property path leading from the searched type to its component type's Code, not a type
        /// name.
        /// </summary>
        protected override string m_COMPTYPE
        {
            get { return "ComponentType.Code"; }
        }
    }
}
