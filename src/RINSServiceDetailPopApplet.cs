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
	/// This class provides the business rules for RINSServiceInspectionDetail;
	/// it is the controller of the RINSDetailPop.aspx page.
	/// This applet provides the detail information of an RINSServiceInspectionDetail pop window.
	/// </summary>
	public class RINSServiceDetailPopApplet : Welririx.AssetManagement.AssetServiceDetailPopApplet
	{
		#region [ PROPERTIES ]

		/// <summary>
		/// The detail pop, the create applet and the page select applet all use the same detail
		/// moniker.
		/// </summary>
		protected override string m_MON_SERVINSPDETAIL
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionDetail";}
		}

		protected override string m_APP_SERVINSPDETAILPAGESEL
		{
			// Applet used to step through detail records one by one from the pop window.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceDetailPageSelectApplet";}
		}

		protected override string m_APP_SERVINSPCREATEDETAIL
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSCreateServiceTypeDetailApplet";}
		}

		#endregion		

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The alias ServiceInspDetail matches the one used by the create detail applet.
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}
	}
}
