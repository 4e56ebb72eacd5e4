/*
 * Code-behind for an ASP.NET user control that shows a reservoir instrument's details. It declares
 * the server controls the markup provides, including edit boxes, asset pickers, an address
 * control, a tab pane and a grid column. During init it hooks an empty load handler, so no values
 * are set here.
 */
using System;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir {

	public class ReservoirInstrumentInfoViewer : InfoViewerPage {
		#region Controls Declaration
		/// <summary>
		/// ASP.NET assigns each protected field whose name matches a server control ID in the
		/// markup, so renaming one without the other leaves that field null.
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
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.AssetControl ACReservoirMain;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
		protected Welririx.UI.Web.Controls.AssetControl ACReservoirValve;
		protected Welririx.UI.Web.Controls.AssetControl ACWaterMain;
		protected Welririx.UI.Web.Controls.AssetControl ACWaterValve;
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.GridColumn gcPerfKey;
		#endregion

		/// <summary>
		/// Runs on every request, first load and postback alike, and does nothing yet.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e) {
		
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The Load subscription must be in place before the Load phase, so it is attached during
		/// init.
		/// </summary>
		protected override void OnInit(EventArgs e) {
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Each call adds another subscription, so a second call would run Page_Load twice.
		/// </summary>
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
