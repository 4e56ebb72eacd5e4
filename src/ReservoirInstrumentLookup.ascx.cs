/*
 * Code-behind for the Reservoir Instrumentation lookup user control. It declares the search
 * fields, grid and layout controls that ASP.NET assigns from the markup by matching IDs, and it
 * wires an empty Page_Load during Init. No search logic lives here. The class is abstract, which
 * still works with ASP.NET because the class compiled from the markup derives from it.
 */
namespace Welririx.AssetManagement.Reservoir
{
	using System;
	using System.Web;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Welririx.Core;
	using Welririx.Core.Sec;
	using Welririx.Core.Data;
	using Welririx.Core.Text;
	using Welririx.Core.Utils;
	using Welririx.Core.Business;
	using Welririx.Core.Configuration;
	using Welririx.UI.Web.Controls;
	using Welririx.Assets;
	using Welririx.AssetManagement;

	/// <summary>
	/// This partial web view provides a view for the ReservoirInstrument.  
    /// </summary>
	public abstract class ReservoirInstrumentLookup : System.Web.UI.UserControl
	{

		#region [ WEB FORM CONTROLS ]

		/// <summary>
		/// Each field stays null until ASP.NET assigns the markup control with the same ID, so a
		/// field and its control ID must be renamed together.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
		protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.GroupBox GBReservoirInstrumentLookup;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
		protected Welririx.UI.Web.Controls.EditBox EBInstrumentID;
		protected Welririx.UI.Web.Controls.EditBox EBInstrumentType;
		protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
		protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox EBArea;


		#endregion

		/// <summary>
		/// The handler is empty, so the control has no load-time behaviour of its own.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Load before base.OnInit raises Init to other
		/// listeners.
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
		#endregion
	}

}
