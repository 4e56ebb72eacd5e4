namespace Welririx.AssetManagement.Reservoir
{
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
	/// This class represents a selected Reservoir Instrumentation service inspection type observation severity.  
	/// The class is responsible for all business rules of a Reservoir Instrumentation service 
	/// inspection type observation severity.
	/// </summary>
	public class RINSServiceInspTypeObsSevInfoApplet : Welririx.AssetManagement.AssetServiceInspTypeObsSevInfoApplet
	{

		#region [ PROPERTIES ]

		/// <summary>
		/// Property definitions to abstract the information used in this class.
		/// Reservoir Instrumentation needs to refer to Reservoir Instrumentation values.
		/// </summary>

		protected override string m_MON_SERVINSPTYPEOBSEV
		{
			// The property name here spells OBSEV, unlike the SEV name used elsewhere; it is
			// matched to the base property by name.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverity";}
		}

		#endregion

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
            // The alias ObsSeverity is the key by which the severity collection is bound.
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverityCollection", "ObsSeverity");
			return result;
		}
	}
}
