using System;
using System.ComponentModel;
using System.Web;
using System.Web.Security;

using Welririx.UI.Web.Controls;
using Welririx.Core;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Web form for an instrument's removal: date, location, service status and a final or zero
	/// usage reading. The fields are wired from markup.
	/// </summary>
	public class RemoveReservoirInstrument : Welririx.UI.Web.Controls.Page
	{
		protected EditBox ebRemovalDate;
		protected EditBox ebAssetID;
		protected NavigationBar nbRemoveAsset;
		protected EditBox ebPosition;
		protected EditBox ebAddress;
		protected EditBox ebInstalledDate;
		protected GroupArea gaAssetInformation;
		protected EditBox ebServiceStatus;
		protected GroupArea gaAssetInventory;
		protected EditBox ebReading;
		protected TextTemplate ttRecordZeroReading;
		protected CheckBox chkZeroReading;
		protected GroupArea gaUsageReading;
		protected Welririx.UI.Web.Controls.GroupArea GroupArea1;
		private void Page_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// InitializeComponent runs before base.OnInit so the Load handler is attached before the
		/// page starts its own init handling.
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
	}
}
