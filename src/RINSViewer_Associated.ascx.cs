/*
 * Code-behind for the Associated tab of the inspection viewer. It exposes the expiry, service
 * status, ownership, install, as-built, manufactured and purchased boxes, asset pickers for site,
 * complex, intersection and usage area, and a safety-message grid. No values are read or written
 * here, and Page_Load serves only as the Load handler wired in InitializeComponent.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI;
using Welririx.UI.Web.Events;
using Welririx.UI.Tools;
using Welririx.Assets;
using Welririx.Property;
using Electric;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
	public class RINSViewer_Associated : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBExpireDate;
		protected Welririx.UI.Web.Controls.EditBox EBExpiredBy;
		protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox EBOwnership;
		/// <summary>
		/// Each AssetControl field binds only when the markup declares a control with the same ID.
		/// Otherwise the field stays null, and any code that uses it would throw.
		/// </summary>
		protected Welririx.UI.Web.Controls.AssetControl ACSite;
		protected Welririx.UI.Web.Controls.AssetControl ACComplex;
		protected Welririx.UI.Web.Controls.EditBox EBInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox EBAsBuilt;
		protected Welririx.UI.Web.Controls.EditBox ebManufactured;
		protected Welririx.UI.Web.Controls.EditBox ebPurchased;
		protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
		protected Welririx.UI.Web.Controls.Grid gdSafetyMessage;
		protected Welririx.UI.Web.Controls.AssetControl ACUsageArea;
	
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
