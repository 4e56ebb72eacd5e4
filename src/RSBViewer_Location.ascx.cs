/*
 * Code-behind for the location section of a reservoir viewer. It exposes coordinate, parcel, map,
 * location, district and area edit boxes, an address control from the Property module and a group
 * box, and OnInit wires an empty Page_Load to the Load event.
 */
using System;
using Welririx.UI.Web.Util;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	///		Summary description for RSBViewer_Location.
	/// </summary>
	public class RSBViewer_Location : System.Web.UI.UserControl
	{
		/// <summary>
		/// Three separate boxes hold the X, Y and Z coordinates; no code here reads or checks them.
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
		/// <summary>
		/// Its type comes from Welririx.Property rather than Welririx.UI.Web.Controls, which is why
		/// that namespace is imported.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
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
