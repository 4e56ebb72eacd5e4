using System;
using Welririx.UI.Web.Controls;
using Welririx.Property;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;
using Welririx.Core.Listing;
using Welririx.Data.Listing;
using Welririx.UI;
using Welririx.Solutions.Business;
using Welririx.ETL;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBCreateServiceInspection.
	/// </summary>
    public partial class REMBCreateServiceInspection : Welririx.UI.Web.Controls.Page
	{		
		private void Page_Load(object sender, System.EventArgs e)
		{
            // Set on every load, postbacks included, so the header never keeps a value left over
            // from elsewhere.
            HeaderTitle = "Create Service Inspection";
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handler wiring has to come before base.OnInit, otherwise Page_Load would not be attached
		/// in time for the Load event.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion
	}
}
