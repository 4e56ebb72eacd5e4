/*
 * Code-behind for the reservoir storage basin search control. It declares the search fields, a
 * search range, the results grid and a grid-to-map coordinator, and wires an empty Page_Load. The
 * search fields cover basin ID and type, location, district, sub-area, map number, area, service
 * status, description and a status drop-down. The class is abstract, which Web Forms allows
 * because the .ascx markup is compiled into a class derived from it.
 */
namespace Welririx.AssetManagement.Reservoir
{
    using System;
    using System.ComponentModel;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;

    using Welririx.UI.Web.Controls;
    using Welririx.AssetManagement;
    using Welririx.UI.Web;
    using Welririx.Core;
    using Welririx.UI.Web.Events;

	/// <summary>
	///		Summary description for ReservoirStorageBasinLookup.
	/// </summary>
	public abstract class ReservoirStorageBasinLookup : System.Web.UI.UserControl
	{

		#region Web Form Designer generated code

		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        /// <summary>
        /// Like the other fields, SearchRange1 is bound by ID to a markup control; a field whose ID
        /// has no matching control stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
		protected Welririx.UI.Web.Controls.Label Label1;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.EditBox EBStorageBasinID;
        protected Welririx.UI.Web.Controls.EditBox EBStorageBasinType;
        protected Welririx.UI.Web.Controls.GroupBox GBReservoirStorageBasinLookup;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
		protected Welririx.UI.Web.Controls.EditBox EBArea;

		#endregion

		#region Private Methods

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}

		#endregion

		#region OnInit

		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is in place during Init.
		/// </summary>
		protected override void OnInit(EventArgs e)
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
