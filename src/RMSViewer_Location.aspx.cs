using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.DALVOTO.Localization;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    ///		Summary description for RMSViewer_Location.
    /// </summary>
public class RMSViewer_Location : System.Web.UI.UserControl
{
    /// <summary>
    /// Viewer section for location data; each field needs a control of the same id in the markup.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
    protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
    protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
    protected Welririx.UI.Web.Controls.EditBox EBParcel;
    protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
    protected Welririx.UI.Web.Controls.EditBox EBLocation;
    protected Welririx.UI.Web.Controls.EditBox EBDistrict;
    protected Welririx.UI.Web.Controls.EditBox EBSubArea;
    protected Welririx.UI.Web.Controls.EditBox EBArea;
    protected Welririx.Property.AddressControl uccAddress;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

	/// <summary>
	/// Empty by design; the viewer binds the location values.
	/// </summary>
	private void Page_Load(object sender, System.EventArgs e)
	{
		// Put user code to initialize the page here
	}
    /// <summary>
    /// Handlers are attached before the base init runs.
    /// </summary>
    override protected void OnInit(EventArgs e)
    {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        base.OnInit(e);
    }
    
    /// <summary>
    ///		Required method for Designer support - do not modify
    ///		the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {    
        this.Load += new System.EventHandler(this.Page_Load);

    }
}
}
