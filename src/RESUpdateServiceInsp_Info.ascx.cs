/*
 * Code-behind for the Info tab control of the Reservoir service inspection update screen, which
 * RESUpdateServiceInspApplet.SwapRule_Information loads into its tab through FillTab; it declares
 * the tab's controls and wires an empty Load handler.
 */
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
	public class RESUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		
		#region Core Control Variables

		/// <summary>
		/// Filled by ASP.NET from controls of the same ID in the markup; a field with no matching
		/// control stays null.
		/// </summary>
		protected UC.Grid GridIndexes;
		protected UC.GridColumn gcSafetyMessageKey;
		protected UC.GridColumn gcSortOrder;
		protected UC.EditBox ebPlanKey;
		protected UC.EditBox completedByEditBox;
		protected UC.EditBox crewLeaderEditBox;
		protected UC.EditBox expireDateEditBox;
		protected UC.EditBox completedDateEditBox;
		protected UC.EditBox startDateEditBox;
		protected UC.EditBox crewEditBox;
		protected UC.EditBox scheduledDateEditBox;
		protected UC.GroupBox scheduleGroupBox;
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
			// Keep base.OnInit after InitializeComponent so the Init event still reaches other
			// listeners.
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
