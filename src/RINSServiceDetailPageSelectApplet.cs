namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Utils;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
	using Welririx.Core.Sec;
	using Welririx.AssetManagement;


	/// <summary>
	/// This class provides the sorting and selection functionality for RINSServiceInspectionDetail applet;
	/// it is the controller of the RINSDetailSelectPage.aspx
	/// This applet is a port of the RINSDetailSelect applet, except it is used on the detail page.
	/// This applet handles the sorting and selection of service inspection detail records one at a time.
	/// </summary>
	public class  RINSServiceDetailPageSelectApplet : Welririx.AssetManagement.AssetServiceDetailPageSelectApplet
	{
		#region [ PROPERTIES ]

		protected override string m_MONIKER
		{
			// The moniker and the bind name must name the same component; the bind name is the
			// short class name.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionDetail";}
		}

		protected override string m_BIND
		{
			get {return "RINSServiceInspectionDetail";}
		}

		#endregion			
	}
}
