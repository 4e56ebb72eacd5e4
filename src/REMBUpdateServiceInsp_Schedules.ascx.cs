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
	///		Summary description for REMBUpdateServiceInsp_Schedules.
	/// </summary>
	public class REMBUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		/// <summary>
		/// One grid per schedule kind; each field name must match its control ID in the markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gREMBSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wires Page_Load before the base initialisation so the handler is registered in time.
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
