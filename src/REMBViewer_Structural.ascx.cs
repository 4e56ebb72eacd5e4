/*
 * Code-behind for the structural tab of the embankment viewer. It declares controls for levels,
 * dimensions, wave wall, freeboard, foundation, slopes, cutoff wall, seismic resistance, filter
 * layers and design or acceptance values. Most measurements are paired with a unit drop-down. The
 * drop-down names match those that ReservoirEmbankmentApplet and
 * ReservoirEmbankmentInfoViewerApplet fill with LENGTH units by string ID, so renaming a field
 * here means changing those strings too.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	///		Summary description for REMBViewer_Structural.
	/// </summary>
	public class REMBViewer_Structural : System.Web.UI.UserControl
	{	
		/// <summary>
		/// The measurement edit boxes in this block pair, in order, with the nine UOM drop-downs
		/// declared further down.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBTopLevel;
		protected Welririx.UI.Web.Controls.EditBox ebCrestCamber;
		protected Welririx.UI.Web.Controls.EditBox EBLength;
		protected Welririx.UI.Web.Controls.EditBox EBWidth;
		protected Welririx.UI.Web.Controls.EditBox EBHeight;
		protected Welririx.UI.Web.Controls.EditBox EBWaveWallHeight;
		protected Welririx.UI.Web.Controls.EditBox EBWaveWallThick;
		protected Welririx.UI.Web.Controls.EditBox EBFreeboardNorm;
		protected Welririx.UI.Web.Controls.EditBox EBFreeboardWave;
		protected Welririx.UI.Web.Controls.EditBox EBTunnel;
		protected Welririx.UI.Web.Controls.EditBox EBFoundationType;
		protected Welririx.UI.Web.Controls.EditBox EBUpSlope;
		protected Welririx.UI.Web.Controls.EditBox EBDownSlope;
		protected Welririx.UI.Web.Controls.EditBox EBCutoffType;
		protected Welririx.UI.Web.Controls.EditBox EBCutoffWallThick;
		protected Welririx.UI.Web.Controls.EditBox EBCutoffWallDepth;
		protected Welririx.UI.Web.Controls.EditBox EBSeismicResist;
		/// <summary>
		/// The two filter-layer flags are check boxes, unlike the other structural values.
		/// </summary>
		protected Welririx.UI.Web.Controls.CheckBox cbUpFilterLayer;
		protected Welririx.UI.Web.Controls.CheckBox cbDownFilterLayer;
		protected Welririx.UI.Web.Controls.GroupBox gbTensionForce;
		/// <summary>
		/// All nine drop-downs from here through ddbCODepthUOM are loaded by ID with the "LENGTH"
		/// unit list in both applets' InitialLoad methods.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;			
		protected Welririx.UI.Web.Controls.DropDownBox ddbWHeightUOM;			
		protected Welririx.UI.Web.Controls.DropDownBox ddbWThickUOM;			
		protected Welririx.UI.Web.Controls.DropDownBox ddbFBNUOM;				
		protected Welririx.UI.Web.Controls.DropDownBox ddbFBWUOM;				
		protected Welririx.UI.Web.Controls.DropDownBox ddbCOThickUOM;			
        protected Welririx.UI.Web.Controls.DropDownBox ddbCODepthUOM;
        /// <summary>
        /// These design and acceptance fields, including their unit fields, are edit boxes. None of
        /// them is among the drop-downs the applets fill.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebDesigned;
        protected Welririx.UI.Web.Controls.EditBox ebDesignUOM;
        protected Welririx.UI.Web.Controls.EditBox ebAccept;
        protected Welririx.UI.Web.Controls.EditBox ebAcceptUOM;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
	
		/// <summary>
		/// Empty, so all values on this tab come from the applet that loads the control.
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
			// Handler wiring comes before base.OnInit, the same order as the other user controls.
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
