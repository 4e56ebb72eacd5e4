using System;
using UC = Welririx.UI.Web.Controls;
using Welririx.Metadata;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Code-behind for the reservoir location panel with coordinates, mapping references and
	/// address.
	/// </summary>
	public class RESViewer_Location : System.Web.UI.UserControl
	{

		#region Core Control Variables

		protected UC.EditBox EBZCoordinate;
		protected UC.EditBox EBYCoordinate;
		protected UC.EditBox EBXCoordinate;
		protected UC.EditBox EBParcel;
		protected UC.EditBox EBMapNumber;
		protected UC.EditBox EBLocation;
		protected UC.EditBox EBDistrict;
		protected UC.EditBox EBSubArea;
		protected UC.EditBox EBArea;
		/// <summary>
		/// The address uses a separate address control type, not the common edit box.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected UC.GroupBox GroupBox2;

		#endregion 

		#region Private Methods

		private void Page_Load(object sender, System.EventArgs e)
		{
			
		}
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// Wiring must stay ahead of base initialisation so the Load handler is registered in
			// time.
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
