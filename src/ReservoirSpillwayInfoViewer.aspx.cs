/*
 * Code-behind for the spillway info-viewer page, built on InfoViewerPage. It holds typed
 * references to the page's edit boxes, asset pickers, address control, navigation bar and tab
 * pane. OnInit attaches Page_Load before the base init, but the handler is empty.
 * ReservoirSpillwayInfoViewerApplet opens this page in InitView and sets up the TPViewer tabs in
 * InitialLoad.
 */
using System;
using Welririx.Core;
using Welririx.UI.WebAdapters;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.Security;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ReservoirSpillwayInfoViewer.
	/// </summary>
	public class ReservoirSpillwayInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		/// <summary>
		/// DefaultUpdateRule in the applet attaches its duplicate-ID message to the ID "EBUnitID",
		/// so a rename here must be made there too.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBHHeight;
		protected Welririx.UI.Web.Controls.EditBox EBBarrelSize;
		protected Welririx.UI.Web.Controls.EditBox EBPaintColor;
		protected Welririx.UI.Web.Controls.EditBox EBPaintType;
		protected Welririx.UI.Web.Controls.EditBox EBPressureZone;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize1;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize2;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize3;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize4;
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;
		protected Welririx.UI.Web.Controls.EditBox EBObstruction;
		protected Welririx.UI.Web.Controls.EditBox EBPacking;
		protected Welririx.UI.Web.Controls.EditBox EBFeederType;
		protected Welririx.UI.Web.Controls.EditBox EBFeederLength;
		protected Welririx.UI.Web.Controls.EditBox EBFeederDiameter;
    protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    /// <summary>
    /// The type comes from the Welririx.Property namespace, which this file has no using directive
    /// for, so it is written out in full.
    /// </summary>
    protected Welririx.Property.AddressControl uccAddress;
    protected Welririx.UI.Web.Controls.AssetControl ACReservoirMain;
    protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
    protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
    protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
    /// <summary>
    /// The applet looks this control up with FindControl("TPViewer"). If the ID changes, the lookup
    /// returns null and no tab gets its applet ID or location content.
    /// </summary>
    protected Welririx.UI.Web.Controls.TabPane TPViewer;
    protected Welririx.UI.Web.Controls.AssetControl ACReservoirValve;
    protected Welririx.UI.Web.Controls.AssetControl ACWaterMain;
    protected Welririx.UI.Web.Controls.AssetControl ACWaterValve;

	  /// <summary>
	  /// An empty handler: nothing runs at page load in this class.
	  /// </summary>
	  private void Page_Load(object sender, System.EventArgs e)
		{
		}

		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs first, so Page_Load is attached before the base init and
			// the later Load event.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
	}
}
