namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Exceptions;
	using Welririx.Core.General;
	using Welririx.Core.Messages;
	using Welririx.Core.Rule;
	using Welririx.Core.Sec;
	using Welririx.Core.ServerForms;
	using Welririx.Core.Utils;

	
	/// <summary>
	/// This class provides the business rules for RINSServiceInspectionObservation;
	/// it is the controller of the RINSServObsDetailPop.aspx page.
	/// This applet provides the detail information of an RINSServiceInspectionObservation pop window.
	/// </summary>
	public class RINSServiceObsDetailPopApplet : Welririx.AssetManagement.AssetServiceObsDetailPopApplet
	{
		#region [ PROPERTIES ]

		protected override string m_MON_SERVINSPOBS
		{
			// This is the inspection observation, not the type observation used by the type
			// pickers.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionObservation";}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			// The observation pop reuses the detail page select and create detail applets of the
			// detail pop.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceDetailPageSelectApplet";}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSCreateServiceTypeDetailApplet";}
		}

		#endregion		
	}
}
