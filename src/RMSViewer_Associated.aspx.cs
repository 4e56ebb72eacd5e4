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
    ///		Summary description for RMSViewer_Associated.
    /// </summary>
public class RMSViewer_Associated : System.Web.UI.UserControl
{
    /// <summary>
    /// Viewer section for associated data; the field names must match the control ids in the
    /// markup.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
    protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
    protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
    protected Welririx.UI.Web.Controls.EditBox EBOwnership;
    protected Welririx.UI.Web.Controls.AssetControl ACSite;
    protected Welririx.UI.Web.Controls.AssetControl ACComplex;
    protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
    protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
    protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
    protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
    protected Welririx.UI.Web.Controls.GroupBox GBAssociated;

	/// <summary>
	/// Nothing is done here; values come from the viewer's binding.
	/// </summary>
	private void Page_Load(object sender, System.EventArgs e)
	{
		// Put user code to initialize the page here
	}
    /// <summary>
    /// Event wiring happens before base.OnInit so the Load handler is registered in time.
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
