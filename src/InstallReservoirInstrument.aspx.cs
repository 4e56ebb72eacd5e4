/*
 * Holds references to a form's edit boxes, group areas, checkbox, text template, navigation bar,
 * label and address control, and subscribes an empty handler to Load. The class adds no logic of
 * its own: OnInit wires Page_Load through InitializeComponent, then hands off to the base page.
 */
using System;
using System.ComponentModel;

using Welririx.AssetManagement.DataAccess;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Mvc;
using Welririx.UI.Web.Mvc.Html;
using Welririx.AssetManagement;
using Welririx.Common;
using Welririx.Presentation;
using Welririx.Property;

namespace Welririx.AssetManagement.Reservoir
{
	public class InstallReservoirInstrument : Welririx.UI.Web.Controls.Page
	{
		/// <summary>
		/// None of these control fields is read or written anywhere in this class.
		/// </summary>
		protected Welririx.UI.Web.Controls.EditBox ebInstalledDate;
		protected Welririx.UI.Web.Controls.EditBox ebAssetId;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInformation;
		protected Welririx.UI.Web.Controls.EditBox ebServiceStatus;
		protected Welririx.UI.Web.Controls.EditBox ebAddressKey;
		protected Welririx.UI.Web.Controls.GroupArea gaAssetInventory;
		protected Welririx.UI.Web.Controls.EditBox ebReading;
		protected Welririx.UI.Web.Controls.TextTemplate ttRecordZeroReading;
		protected Welririx.UI.Web.Controls.CheckBox chkZeroReading;
		protected Welririx.UI.Web.Controls.GroupArea gaUsageReading;
		protected Welririx.UI.Web.Controls.NavigationBar nbInstallAsset;
		protected Welririx.UI.Web.Controls.EditBox ebPosition;
		protected Welririx.UI.Web.Controls.Label lblAddress;
		protected Welririx.Property.AddressControl AddressControl;
		protected Welririx.UI.Web.Controls.GroupArea gaContainer;

		/// <summary>
		/// Runs on every Load because InitializeComponent subscribes it, but its body is empty, so
		/// any load-time behavior must come from the base page.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
		
		}

		//--------ASPX default stuffes--------------
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();

			// This call comes after the subscription, so Page_Load is attached before base
			// initialization continues.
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
		//-----------End---------------------
	}
}
