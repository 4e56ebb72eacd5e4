/*
 * Gives the generic detail page select applet the reservoir inspection detail moniker and its bind
 * name. The bind value equals the last segment of the moniker. RESServiceDetailPopApplet and
 * RESServiceObsDetailPopApplet both name this class as their page select applet.
 */
using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    public class RESServiceDetailPageSelectApplet :  Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
    {
        #region Monikers

        //define only the monikers that will be accessed from this rule
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.Reservoir.RESServiceInspectionDetail"; }
        }
        #endregion

        #region BindConstants
        protected override string m_BIND
        {
            get { return "RESServiceInspectionDetail"; }
        }
        #endregion
        
    }
}
