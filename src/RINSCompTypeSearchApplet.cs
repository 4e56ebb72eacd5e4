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
	using Welririx.Assets;
	using Welririx.AssetManagement;

	/// <summary>
	/// This class provides the sorting and selection functionality for pickers going into create inspection pages
	/// for Reservoir Instrumentation.
	/// The component names are specific to Reservoir Instrumentation and do not match the superclass.
	/// </summary>
	public class RINSCompTypeSearchApplet : AssetCompTypeSearchApplet
	{
		#region [ PROPERTIES ]

		protected override string m_MONIKER
		{
			// The moniker and the bind name must name the same component.
			get {return "Welririx.AssetManagement.Reservoir.RINSComponentType";}
		}

		protected override string m_BIND
		{
			get {return "RINSComponentType";}
		}

		protected override string m_MON_ASSETLINK
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSLinkComponent";}
		}

		protected override string m_MON_INSPTYPECOMP
		{
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeComp";}
		}

		protected override string m_COMPTYPE
		{
			// Dotted path to the component type code, relative to the bound component.
			get {return "ComponentType.Code";}
		}

		#endregion		
	}
}
