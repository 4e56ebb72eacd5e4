/*
 * Code-behind for the Location tab of the inspection viewer. It holds the area, sub-area,
 * district, location, parcel, map number, position and X/Y/Z coordinate boxes, plus an address
 * control. Apart from attaching the empty Page_Load during Init, it has no behaviour.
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
	public class RINSViewer_Location : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBPosition;
		/// <summary>
		/// uccAddress uses the same type and field name as on the create page and the info viewer,
		/// but each page or control gets its own instance.
		/// </summary>
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;

		/// <summary>
		/// Once InitializeComponent wires this handler, it runs on every Load, both on the first
		/// request and on postbacks. At present it does nothing.
		/// </summary>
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
