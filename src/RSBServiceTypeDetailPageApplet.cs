using Welririx.Core;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ServiceTypeDetailPageApplet.
	/// </summary>
	public class RSBServiceTypeDetailPageApplet : Welririx.AssetManagement.AssetServiceTypeDetailPageApplet
	{
		/// <summary>
		/// The service inspection detail.
		/// </summary>
		protected override string m_APP_CREATESERVDETAIL
		{
			// Full type name of the applet this page opens to create a detail.
			get{return (@"Welririx.AssetManagement.Reservoir.RSBCreateServiceTypeDetailApplet");}
		}

		/// <summary>
		/// Sets the default values of the business objects on the component list
		/// </summary>
		/// <returns>Result</returns>
		protected override Result SetDefaultValues()
		{
			Result LResult = base.SetDefaultValues();

			// DetailLinks holds the detail collection that this page lists.
			CompList.Add("Welririx.AssetManagement.Reservoir.RSBServiceInspectionTypeDetailCollection", "DetailLinks");

			return LResult;
		}

	}
}
