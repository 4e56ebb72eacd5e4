/*
 * Code-behind for the asset creation page that the reservoir miscellaneous applet returns as its
 * CreatePageURL. It declares server-control fields for the unit ID, unit type, description,
 * address, area, district, map, parcel and X/Y/Z coordinate inputs. Its only runtime step is
 * attaching an empty Page_Load during Init, so the class itself reads and writes none of these
 * values.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for CreateReservoirMiscellaneousAsset.
	/// </summary>
	public class CreateReservoirMiscellaneousAsset : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// ASP.NET fills each protected field from the markup control that has the same ID. The
		/// applet's create step writes its duplicate-ID message against "EBUnitID", so that ID must
		/// stay the same in the markup and in the applet.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox EBUnitID;
		protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
		protected Welririx.Property.AddressControl uccAddress;
		protected Welririx.UI.Web.Controls.EditBox EBArea;
		protected Welririx.UI.Web.Controls.EditBox EBSubArea;
		protected Welririx.UI.Web.Controls.EditBox EBDistrict;
		protected Welririx.UI.Web.Controls.EditBox EBLocation;
		protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
		protected Welririx.UI.Web.Controls.EditBox EBParcel;
		protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
		protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
	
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
