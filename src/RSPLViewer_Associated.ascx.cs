using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	public partial  class RSPLViewer_Associated : System.Web.UI.UserControl
	{
		/// <summary>
		/// Read-only associated-asset fields of the viewer; each field name must match a control ID
		/// in the markup.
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

		/// <summary>
		/// No work here; the viewer applet sets the values.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		    
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Registers the load handler, then runs base initialization.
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
