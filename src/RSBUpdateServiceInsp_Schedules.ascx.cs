/*
 * Code-behind for the schedules tab of the reservoir inspection update view. It exposes six
 * schedule grids, two grid columns and the tab page to code, and OnInit wires an empty Page_Load
 * to the Load event.
 */
using System;
using Welririx.UI.Web.Util;
using Welririx.UI.Web.Common;
using Welririx.Core.Util;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	///		Summary description for RSBUpdateServiceInsp_Schedules.
	/// </summary>
	public class RSBUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		/// <summary>
		/// One grid per schedule kind; the prefixes are used as they stand, and each field binds
		/// only to the markup control with the same ID.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
		protected Welririx.UI.Web.Controls.Grid gRSBSchedule;
		protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
		protected Welririx.UI.Web.Controls.Grid gEqSchedule;
		protected Welririx.UI.Web.Controls.Grid gVehSchedule;
		protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
		/// <summary>
		/// tpInfo repeats the tab page field name used in RSBUpdateServiceInsp_Info; the two belong
		/// to different controls and do not clash.
		/// </summary>
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(Page_Load);
		}
		#endregion
		private void Page_Load(object sender, System.EventArgs e)
		{
		}
	}
}
