/*
 * Code-behind for the information tab of the reservoir inspection update view. Its protected
 * fields stand for the index grid, two grid columns, the plan, crew, date and completion edit
 * boxes, a group box and the tab page. OnInit wires an empty Page_Load to the Load event, so the
 * control itself runs no load logic.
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
	///		Summary description for RSBUpdateServiceInsp_Info.
	/// </summary>
	public class RSBUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		/// <summary>
		/// Several field names repeat those in RSBUpdateServiceInsp; each field binds only to the
		/// control with that ID in this control's own markup.
		/// </summary>
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
		protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.TabPage tpInfo;

		#region Web Form Designer generated code
		/// <summary>
		/// Attaching the Load handler here, before base.OnInit, keeps Page_Load wired for every
		/// request.
		/// </summary>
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
