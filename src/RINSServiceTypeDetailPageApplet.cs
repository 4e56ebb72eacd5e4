namespace Welririx.AssetManagement.Reservoir
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Utils;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Text;
	using Welririx.Core.Messages;
	using Welririx.Core.General;
	using Welririx.Core.Sec;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Rule;
	using Welririx.Core.ServerForms;
	using Welririx.AssetManagement;
	

	/// <summary>
	/// Provides all business rules for Reservoir Instrumentation Service Inspection Type Detail page.
	/// This applet is strictly accessed from web pages and is the controller of the 
	/// Reservoir Instrumentation Service Inspection Type Detail page.
	/// </summary>
	public class RINSServiceTypeDetailPageApplet :  Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		
		protected override string m_APP_CREATESERVDETAIL
		{
			// Applet opened to create a new detail; the detail pop applet names the same class.
			get {return "Welririx.AssetManagement.Reservoir.RINSCreateServiceTypeDetailApplet";}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The alias DetailLinks is the key by which the page's detail collection is bound.
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeDetailCollection", "DetailLinks");
			return result;
		}	

	}
}
