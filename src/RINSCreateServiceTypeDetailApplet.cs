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
	/// This class provides the business rules for Create RINSServiceInspectionDetail applet;
	/// it is the controller of the CreateRINSServiceInspectionDetail.aspx page.
	/// This applet handles all the user input and provides it to the RINSServiceInspectionDetail component.
	/// RINSServiceInspectionDetail holds the user specified input values.
	/// </summary>
	public class RINSCreateServiceTypeDetailApplet : Welririx.AssetManagement.AssetCreateServiceTypeDetailApplet
	{
		#region [ PROPERTIES ]

		protected override string m_MON_SERVINSPTYPEDETAIL
		{
			// Moniker of the type detail component; the create and update applets use the same
			// name.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeDetail";}
		}

		protected override string m_APP_SERVDETAILPOP
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceDetailPopApplet";}
		}

		#endregion		

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();	
			// The alias ServiceInspDetail is shared with the detail pop applet.
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionDetail", "ServiceInspDetail");
			return result;
		}	
		
	}
}
