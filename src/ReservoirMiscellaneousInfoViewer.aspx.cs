/*
 * Code-behind for the reservoir miscellaneous asset viewer page, derived from InfoViewerPage. It
 * declares boxes for the ID, description, height, barrel size, paint, pressure zone, four outlet
 * sizes, model, serial, obstruction, packing and feeder details. It also declares a navigation
 * bar, an address control, the TPViewer tab pane, and asset pickers for the related mains, valves,
 * street segment, service line and intersection. OnInit wires Page_Load, which is empty, so
 * nothing in this class loads or saves the shown values.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ReservoirMiscellaneousInfoViewer.
	/// </summary>
	public class ReservoirMiscellaneousInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
	{
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBHHeight;
		protected Welririx.UI.Web.Controls.EditBox EBBarrelSize;
		protected Welririx.UI.Web.Controls.EditBox EBPaintColor;
		protected Welririx.UI.Web.Controls.EditBox EBPaintType;
		protected Welririx.UI.Web.Controls.EditBox EBPressureZone;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize1;
		/// <summary>
		/// The four outlet-size boxes are separate fields, so adding a fifth outlet needs both a
		/// new field and a matching ID in the markup.
		/// </summary>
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
		/// <summary>
		/// TPViewer binds by ID like the other fields and stays null if the markup renames it.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPane TPViewer;
		protected Welririx.UI.Web.Controls.AssetControl ACWaterValve;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// The Load handler is attached here because Init fires before Load on each request,
		/// including postbacks.
		/// </summary>
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
		#endregion
	}
}
