using System;
using UC = Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Metadata;
using Welririx.Security;
using Welririx.Exceptions;
using Welririx.UtilityServices;
using Welririx.Core.Data;
using Welririx.Data;
using Welririx.Properties;
using Welririx.TaskRoutines;
using Welririx.LongTransaction;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Code-behind for the Schedules tab, holding one grid per kind of scheduled resource.
	/// </summary>
	public class RESUpdateServiceInsp_Schedules : System.Web.UI.UserControl
	{
		#region Core Control Variables

		protected UC.GridColumn gcSafetyMessageKey;
		protected UC.GridColumn gcSortOrder;
		/// <summary>
		/// The six grids are filled by the framework from markup bindings; this class puts no data
		/// in them.
		/// </summary>
		protected UC.Grid gEmpSchedule;
		protected UC.Grid gRESSchedule;
		protected UC.Grid gPeqSchedule;
		protected UC.Grid gEqSchedule;
		protected UC.Grid gVehSchedule;
		protected UC.Grid gFeqSchedule;
		protected UC.TabPage tpInfo;

		#endregion 

		#region Private Methods

		//----------------------------------------------------------
		private void Page_Load(object sender, System.EventArgs e)
		{
			
		
		}
		
		//----------------------------------------------------------
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Base initialisation follows handler wiring, keeping the Load subscription ahead of
			// the lifecycle.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		///	</summary>
		//----------------------------------------------------------
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

	}
}
