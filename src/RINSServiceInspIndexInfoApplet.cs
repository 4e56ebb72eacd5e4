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
	/// This applet class provides all the business logic for Reservoir Instrumentation service inspection 
	/// types indexes.  Primarily, it is used directly from web pages that open it to perform
	/// functions on an inspection types indexes.
	/// </summary>
	public class RINSServiceInspIndexInfoApplet :  Welririx.AssetManagement.AssetServiceInspIndexInfoApplet
	{

		protected override int m_AssetType
		{
			// Must equal the asset type code used by the other Reservoir Instrumentation applets.
			get {return 106;}
		}

		protected override string m_MON_SERVINSPNDX
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeIndex";}
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The alias InspIndexes is the key by which the index collection is bound.
			this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeIndexCollection", "InspIndexes");
			return result;
		}
	}
}
