/*
 * Code-behind for the service inspection update user control. It declares typed fields for the
 * server controls in the markup: the inspection and plan key boxes, asset and size fields with
 * their unit lists, scheduling and crew boxes, index and safety message grids, attachments and
 * comments. It also registers an empty Page_Load. The class holds no logic of its own, and the
 * fields let code reach the controls as typed members.
 */
using System;
using Welririx.Core;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Specialized;
using Welririx.AssetManagement;



// desc			: Update ascx of Service inspection
  

namespace Welririx.AssetManagement.Reservoir
{
	public partial class RSPLUpdateServiceInsp: System.Web.UI.UserControl
	{
		/// <summary>
		/// ASP.NET binds each protected field to the markup control with the same id. Renaming a
		/// field here or the id in the markup breaks that link and leaves the field null.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebInspKey;
		protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
		protected Welririx.UI.Web.Controls.AssetControl ACAsset;
		protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
		protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
		protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
		protected Welririx.UI.Web.Controls.Button infoButton;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewEditBox;
		protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
		protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
		protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.Grid GridIndexes;
		protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
		protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
		protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;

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
			// InitializeComponent runs before base.OnInit, so the Load handler is attached during
			// init; without that call Page_Load would never be wired to the Load event.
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
