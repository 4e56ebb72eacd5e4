/*
 * Code-behind for the RSPL structural viewer control. It declares typed fields for the markup's
 * crest level, crest length and width, capacity, flood and hazard category boxes, most of them
 * paired with a unit-of-measure control, and wires an empty Page_Load.
 */
using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	public partial  class RSPLViewer_Structural : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox ebCrestLevelRL;
		protected Welririx.UI.Web.Controls.DropDownBox ddbClrlUOM;
		protected Welririx.UI.Web.Controls.EditBox ebCrestLevelG;
		protected Welririx.UI.Web.Controls.DropDownBox ddbClgUOM;
		protected Welririx.UI.Web.Controls.EditBox ebCrestLength;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox ebCrestWidth;
		/// <summary>
		/// ebCWidth is declared as a DropDownBox and serves as the unit control for crest width, so
		/// the markup control with this id must be a DropDownBox.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ebCWidth;
		protected Welririx.UI.Web.Controls.EditBox ebCapacity;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCapacityUOM;
		protected Welririx.UI.Web.Controls.EditBox ebEDFlood;
		/// <summary>
		/// Unlike the crest and capacity units, the three flood unit fields are EditBoxes rather
		/// than DropDownBoxes, so their units show as text boxes instead of pick lists.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebEdfUOM;
		protected Welririx.UI.Web.Controls.EditBox ebIFFlood;
		protected Welririx.UI.Web.Controls.EditBox ebIffUOM;
		protected Welririx.UI.Web.Controls.EditBox ebPMFlood;
		protected Welririx.UI.Web.Controls.EditBox ebPmfUOM;
		protected Welririx.UI.Web.Controls.EditBox ebFHCat;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;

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
