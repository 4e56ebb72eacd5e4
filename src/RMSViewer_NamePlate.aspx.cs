using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.DALVOTO.Localization;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    ///		Summary description for RMSViewer_NamePlate.
    /// </summary>
public class RMSViewer_NamePlate : System.Web.UI.UserControl
{
    /// <summary>
    /// Public handler with no work; it is not wired up in code here.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // Put user code to initialize the page here
    }
}
}
