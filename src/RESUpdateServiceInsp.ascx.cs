/*
 * Code-behind for the Reservoir service inspection update control: it only declares the controls
 * its markup places and hooks an empty Load handler, so it adds no behaviour beyond its markup and
 * base class.
 */
using System;
using MR = Welririx.Metadata.Widget;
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
	public class RESUpdateServiceInsp : System.Web.UI.UserControl
	{
		
		#region Core Control Variables

		/// <summary>
		/// ASP.NET assigns each protected field whose name matches a control ID in the markup, so
		/// renaming a field or an ID breaks that link and leaves the field null.
		/// </summary>
		protected UC.EditBox ebInspKey;
		protected UC.EditBox inspTypeEditBox;
		protected UC.AssetControl ACAsset;
		protected UC.EditBox assetLengthEditBox;
		protected UC.DropDownBox ddbLengthUOM;
		protected UC.EditBox assetWidthEditBox;
		protected UC.DropDownBox ddbWidthUOM;
		protected UC.Button infoButton;
		protected UC.GroupBox GroupBox1;
		protected UC.EditBox scheduledDateEditBox;
		protected UC.EditBox crewEditBox;
		protected UC.EditBox startDateEditBox;
		protected UC.EditBox completedDateEditBox;
		protected UC.EditBox expireDateEditBox;
		protected UC.EditBox crewLeaderEditBox;
		protected UC.EditBox completedByEditBox;
		protected UC.GroupBox GroupBox2;
		protected UC.Grid GridIndexes;
		protected UC.AttachmentsCtl AttachmentsCtl1;
		protected UC.HTMLComments HTMLComments1;
		protected UC.Grid gdSafetyMessage;
		protected UC.EditBox ebPlanKey;
		protected UC.GroupBox CommentGroupBox;

		#endregion 
	
		#region Private Methods

		/// <summary>
		/// Empty handler; InitializeComponent subscribes it to Load, so removing it means removing
		/// that subscription too.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}


		//----------------------------------------------------------
		override protected void OnInit(EventArgs e)
		{
			// The Load subscription is made here, during Init, so it is in place before the Load
			// event that calls it; base.OnInit then raises Init for other listeners.
			InitializeComponent();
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
