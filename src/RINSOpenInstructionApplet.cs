namespace Welririx.AssetManagement.Reservoir
{
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.General;
	using Welririx.Core.Messages;
	using Welririx.Core.Utils;

	/// <summary>
	/// This class is the corrresponding applet to the AssetOpenInstructions web control.
	/// It informs the control of which asset type, and service inspection that is being
	/// worked on.
	/// </summary>
	public class RINSOpenInstructionApplet : Welririx.AssetManagement.AssetOpenInstructionApplet
	{
		#region [ PROPERTIES ]

		/// <summary>
		/// Property definitions to abstract the information used in this class.
		/// Reservoir Instrumentation needs to refer to Reservoir Instrumentation values.
		/// </summary>

		protected override string m_MON_SERVINSP
		{
			// Inspection type moniker handed to the instruction control; it must match the one
			// used by the create and update applets.
			get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionType";}
		}

		#endregion		
	}
}
