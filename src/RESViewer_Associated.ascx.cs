using System;
using UC = Welririx.UI.Web.Controls;
using Welririx.UI.Web;
using Welririx.Core;
using Welririx.Metadata;
using Welririx.Security;
using Welririx.Exceptions;
using Welririx.TaskRoutines;
using Welririx.UtilityServices;
using Welririx.Core.Data;
using Welririx.Validation.Data;
using Welririx.Security.SecureObjects;
using Welririx.Properties;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Code-behind for the reservoir viewer panel showing associated records such as site, complex
	/// and usage area.
	/// </summary>
	public class RESViewer_Associated : System.Web.UI.UserControl
	{
		
		#region Core Control Variables

		protected UC.EditBox EBExpireDate;
		protected UC.EditBox EBExpiredBy;
		protected UC.EditBox EBServiceStatus;
		protected UC.EditBox EBOwnership;
		/// <summary>
		/// Asset controls link to the related asset records; their IDs must match the markup for
		/// binding to work.
		/// </summary>
		protected UC.AssetControl ACSite;
		protected UC.AssetControl ACComplex;
		protected UC.AssetControl ACUsageArea;
		protected UC.EditBox EBAsBuilt;
		protected UC.EditBox ebCompletedDate;
		protected UC.AssetControl acSegment;
		protected UC.Grid gdSafetyMessage;
		protected UC.GroupBox GBAssociated;

		#endregion

		#region Private Methods

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Put user code to initialize the page here
		}
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Handler wiring happens before the base OnInit so Page_Load is subscribed before Load
			// is raised.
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
