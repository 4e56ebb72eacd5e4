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
	///		Summary description for RSBViewer_Associated.
	/// </summary>
	public class RSBViewer_Associated : System.Web.UI.UserControl
	{
		/// <summary>
		/// The field names must match the control IDs in the markup for Web Forms to bind them.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.GroupBox GBAssociated;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Runs after the handler is wired, so Load reaches Page_Load.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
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
