/*
 * Code-behind for the Structural tab of the inspection viewer. It groups the model, serial,
 * material, elevation, chainage, offset, reading, service, failure, expected-life, total-usage and
 * MTBF boxes with their unit-of-measure fields. It adds no logic, and its only runtime step is
 * attaching the empty Page_Load during Init.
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
	public class RINSViewer_Structural : System.Web.UI.UserControl
	{
		protected Welririx.UI.Web.Controls.EditBox EBModelNumber;
		protected Welririx.UI.Web.Controls.EditBox ebSerialNumber;
		protected Welririx.UI.Web.Controls.EditBox ebMaterial;
		protected Welririx.UI.Web.Controls.EditBox ebElevation;
		protected Welririx.UI.Web.Controls.EditBox ebChainage;
		protected Welririx.UI.Web.Controls.EditBox ebOffset;
		protected Welririx.UI.Web.Controls.EditBox ebReadFreq;
		protected Welririx.UI.Web.Controls.EditBox ebTermStructure;
		protected Welririx.UI.Web.Controls.EditBox ebReadoutLoc;
		protected Welririx.UI.Web.Controls.EditBox ebServiceBy;
		protected Welririx.UI.Web.Controls.EditBox ebReadBy;
		protected Welririx.UI.Web.Controls.EditBox ebLastFailure;
		/// <summary>
		/// ddbElevUOM has the same ID as a list that the applet's InitialLoad fills from the LENGTH
		/// unit category. The chainage, offset, expected-life and MTBF lists are not named in that
		/// routine.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbElevUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbChainageUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbOffsetUOM;
		protected Welririx.UI.Web.Controls.EditBox EBExpectedLife;
		protected Welririx.UI.Web.Controls.DropDownBox ddbExpLifeUOM;
		protected Welririx.UI.Web.Controls.EditBox EBTotalUsage;
		/// <summary>
		/// ebTotalUsgUOM is declared as an EditBox rather than a DropDownBox like the neighbouring
		/// unit fields. If the markup changes it to a drop-down, this field type must change too.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebTotalUsgUOM;
		protected Welririx.UI.Web.Controls.EditBox EBMTBF;
		protected Welririx.UI.Web.Controls.DropDownBox ddbMtbfUOM;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
	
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
