/*
 * Code-behind for the spillway lookup user control. It declares typed references to the search
 * edit boxes, status drop-down, search range, results grid, map coordinator, navigation bar and
 * layout controls, and it attaches an empty Page_Load in OnInit. The class is abstract, so it is
 * only instantiated through a derived type, such as the class ASP.NET generates from the .ascx
 * markup. No search logic is written in this class.
 */
using System;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Web.UI;
using Welririx.Core;
using Welririx.UI.WebAdapters;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.Security;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ReservoirSpillwayLookup.
	/// </summary>
	public abstract class ReservoirSpillwayLookup : System.Web.UI.UserControl
	{
		/// <summary>
		/// Each field is filled by ASP.NET from the markup control with the same ID. A field with
		/// no matching control stays null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.GroupBox GBReservoirSpillwayLookup;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		/// <summary>
		/// The spillway ID and type boxes sit alongside the general location fields above.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBSpillwayID;
		protected Welririx.UI.Web.Controls.EditBox EBSpillwayType;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		
		/// <summary>
		/// An empty handler: nothing runs at load in this control.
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
			// InitializeComponent runs before base.OnInit, so the Load handler is attached before
			// Load is raised.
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
		#endregion
	}
}
