/*
 * Configures the inspection type maintenance applet for reservoir embankments. It answers the base
 * class's property reads with an asset type number, four type monikers and eight applet type
 * names, each naming a class in this namespace. Once the base defaults are set, it registers four
 * components.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI;
using Welririx.AssetManagement.Business;
using Welririx.Core.Business;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for REMBInspectionTypeApplet.
	/// </summary>
	public class REMBInspectionTypeApplet : AssetInspectionTypeApplet
	{
        /// <summary>
        /// REMBLookupServiceInspApplet and REMBServiceInspIndexInfoApplet return the same 105, so
        /// all three agree on the asset type.
        /// </summary>
        protected override int m_AssetType
        {
            get
            {
                return 105;
            }
        }

        /// <summary>
        /// The observation, severity, type and index monikers match those in
        /// REMBCreateServiceInspApplet, so both applets work with the same record types.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation"; } }
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeIndex"; } }

        /// <summary>
        /// Each applet named from here down is defined in this namespace and overrides its own base
        /// class in turn.
        /// </summary>
        protected override string m_APP_SERVINSPINFO { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspTypeInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEINFO { get { return "Welririx.AssetManagement.Reservoir.REMBServInspTypeDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspIndexInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceTypeDetailPageApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspTypeObsInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspTypeObsDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspTypeObsSevInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.Reservoir.REMBServiceInspCompInfoApplet"; } }

        /// <summary>
        /// The base defaults come first. The four added entries pair the type's observation,
        /// severity, type and component monikers with short names, and the base Result is returned
        /// as is.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result theResult = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.Reservoir.REMBServiceInspectionTypeComp", "ServInspTypeComp");

            return theResult;
        }
	}
}
