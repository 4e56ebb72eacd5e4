using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Web.Controls;


// desc			: Update ascx of Service inspection
  

namespace Welririx.AssetManagement.Reservoir
{
	public partial class RSPLUpdateServiceInsp_Info : System.Web.UI.UserControl
	{
		/// <summary>
		/// These fields are filled by ID from the info tab markup; a name that no longer matches
		/// leaves the field null.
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

		/// <summary>
		/// No work here; the applet fills the tab through FillTab.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
           
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Hooks the load handler before base initialization, as the designer expects.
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
