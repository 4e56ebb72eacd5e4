using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.UI;
using Welririx.UI.Web.Controls;
using Welririx.UI;
using Welririx.Property;
using Welririx.Core.Validation;
using Welririx.Core.Business;
using Welririx.UI.Resx;
using Welririx.Data.Listing;
using Welririx.AssetManagement.Business;
using Welririx.UI.Security;
using Welririx.Solutions.Business;


namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for REMBLookupServiceInsp.
    /// </summary>
    public partial class REMBLookupServiceInsp : System.Web.UI.UserControl
    {

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

		#region Web Form Designer generated code
		/// <summary>
		/// Designer wiring runs before base.OnInit so Page_Load is attached before the control's
		/// Load event fires.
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
