using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.UI.Web.Events;
using Welririx.UI.Tools;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Schedules tab listing employee, reservoir, equipment, vehicle and related schedule grids.
	/// Each grid field must keep the ID used in the markup.
	/// </summary>
	public class RINSUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gRINSSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;
	
		/// <summary>
		/// Empty by design; the grids are filled by the owning applet rather than by this control.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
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
