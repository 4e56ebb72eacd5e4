using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoir service detail page select.
    /// </summary>
    public class RMSServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
    {
        /// <summary>
        /// reservoir screen service detail page
        /// </summary>
        protected override string m_MONIKER
        {
            // The moniker and the bind name must refer to the same class.
            get { return "Welririx.AssetManagement.Reservoir.RMSServiceInspectionDetail"; }
        }
        protected override string m_BIND
        {
            // Bind name without the namespace, matching the last part of m_MONIKER.
            get { return "RMSServiceInspectionDetail"; }
        }
    }
}
