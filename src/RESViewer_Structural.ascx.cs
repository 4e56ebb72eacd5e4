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
using Welririx.Data;
using Welririx.Data.ColumnHandling;
using Welririx.ParcelsAddresses;
using Welririx.Security.SecureObjects;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Code-behind for the reservoir structural panel with design, hazard and storage details.
	/// </summary>
	public class RESViewer_Structural : System.Web.UI.UserControl
	{
		
		#region Core Control Variables

		protected UC.EditBox ebLimitRestrictions;
		protected UC.EditBox ebHazardCategory;
		protected UC.EditBox ebDesignedBy;
		protected UC.EditBox ebConstructedBy;
		protected UC.EditBox ebSizeCategory;
		protected UC.EditBox ebWatercourse;
		protected UC.EditBox ebDwnHazardPotential;
		/// <summary>
		/// A check box, unlike the other fields here, which are edit boxes.
		/// </summary>
		protected UC.CheckBox cbIsHarvestStorage;
		protected UC.EditBox EBUnitType;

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
			// Handlers are attached before base OnInit so the Load event reaches Page_Load.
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
