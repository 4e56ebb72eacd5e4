using System;

using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Security;

namespace Welririx.AssetManagement.Reservoir
{
	public partial  class RSPLViewer_Location : System.Web.UI.UserControl
	{
		/// <summary>
		/// Location fields shown in the viewer; the names match the markup IDs and the fields on
		/// the create page.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		
		/// <summary>
		/// Empty; the values come from the applet binding.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		    
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Wires the load handler before base.OnInit.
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
