/*
 * Code-behind for the user control that displays an asset's structural details. It holds fields
 * for identification, material and condition text, dimensions with their units, and usage totals,
 * each bound by name to a control in the markup.
 */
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
    ///		Summary description for RMSViewer_Structural.
    /// </summary>
public class RMSViewer_Structural : System.Web.UI.UserControl
{
    protected Welririx.UI.Web.Controls.EditBox ebModelNumber;
    protected Welririx.UI.Web.Controls.EditBox ebSerialNum;
    protected Welririx.UI.Web.Controls.EditBox EBColor;
    protected Welririx.UI.Web.Controls.EditBox ebSurface;
    protected Welririx.UI.Web.Controls.EditBox ebCondition;
    protected Welririx.UI.Web.Controls.EditBox ebMaterial;
    /// <summary>
    /// Each dimension here (length, width, height, diameter, weight, depth, elevation) has a
    /// matching unit dropdown declared below.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox ebLength;
    protected Welririx.UI.Web.Controls.EditBox ebWidth;
    protected Welririx.UI.Web.Controls.EditBox ebHeight;
    protected Welririx.UI.Web.Controls.EditBox ebDiameter;
    protected Welririx.UI.Web.Controls.EditBox ebWeight;
    protected Welririx.UI.Web.Controls.EditBox ebDepth;
    protected Welririx.UI.Web.Controls.EditBox ebElevation;
    /// <summary>
    /// The two usage figures take their units from the edit boxes ebAmuUOM and ebTotUsgUOM rather
    /// than from dropdowns, unlike the dimensions.
    /// </summary>
    protected Welririx.UI.Web.Controls.EditBox ebAveMonthlyUsg;
    protected Welririx.UI.Web.Controls.EditBox ebTotalUsage;
    protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
    /// <summary>
    /// The unit dropdowns line up one-to-one with the dimension boxes above; elevation's is
    /// ddbElevUOM.
    /// </summary>
    protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbDiameterUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbWeightUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
    protected Welririx.UI.Web.Controls.DropDownBox ddbElevUOM;
    protected Welririx.UI.Web.Controls.EditBox ebAmuUOM;
    protected Welririx.UI.Web.Controls.EditBox ebTotUsgUOM;
    protected Welririx.UI.Web.Controls.EditBox EBUnitType;

	private void Page_Load(object sender, System.EventArgs e)
	{
		// Put user code to initialize the page here
	}
    override protected void OnInit(EventArgs e)
    {
        //
        // CODEGEN: This call is required by the ASP.NET Web Form Designer.
        //
        InitializeComponent();
        // Base initialisation follows the handler wiring, so Page_Load is subscribed before the
        // control finishes initialising.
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
