using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.UI.WebAdapters;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.Security;
using Welririx.AssetManagement.Reservoir;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	///		Summary description for ReservoirSpillwayLookupServiceInsp.
	/// </summary>
	public class RSPLLookupServiceInsp : System.Web.UI.UserControl
	{
		/// <summary>
		/// Fields match control IDs in the lookup markup, which the lookup applet reads by ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
    protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
    protected AssetControl acAsset;
    protected SearchRange srSchedDate;
    protected SearchRange srCompDate;
    protected Welririx.UI.Web.Controls.Grid gLookupInsp;
    protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
    protected Welririx.UI.Web.Controls.EditBox ebInspNum;
    protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
	
		/// <summary>
		/// Searching is done by RSPLLookupServiceInspApplet, so load here does nothing.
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
			// Handlers must be wired before base.OnInit runs the page life cycle events.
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
