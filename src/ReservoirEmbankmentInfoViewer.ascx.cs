/*
 * Code-behind for the reservoir embankment info viewer page. It declares the ID and description
 * boxes, a set of detail edit boxes, a navigation bar, an address control, links to related assets
 * and the TPViewer tab pane. It has no behaviour: Page_Load is empty and OnInit only attaches it
 * to Load.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	///		Summary description for ReservoirEmbankmentInfoViewer.
	/// </summary>
	public class ReservoirEmbankmentInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		/// <summary>
		/// EBUnitID is the control that both applets target by name with the "IDExists" validation
		/// message.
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
		/// <summary>
		/// Each AssetControl links to a related asset. Their IDs are part of the markup contract,
		/// like the edit boxes.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACReservoirMain;
		protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
		protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
		protected Welririx.UI.Web.Controls.AssetControl ACReservoirValve;
		protected Welririx.UI.Web.Controls.AssetControl ACWaterMain;
		/// <summary>
		/// The info viewer applet's InitialLoad finds this pane by the ID "TPViewer". If it is
		/// renamed, the lookup returns null and no tab content is preloaded, and no error is
		/// raised.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.AssetControl ACWaterValve;
	
		/// <summary>
		/// Empty, so nothing is populated here. The applet's InitialLoad and Rule_swp methods fill
		/// the page.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// The Load handler is attached before the base Init runs, matching the designer
			// pattern used across these controls.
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
		#endregion
	}
}
