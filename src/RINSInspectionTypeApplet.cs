/*
 * Specialises the inspection-type maintenance applet for Reservoir Instrumentation. Every property
 * override returns a constant: an asset type number, component type names, or the name of a
 * related info or detail applet, most of them declared in the same namespace. SetDefaultValues
 * adds the type and its observation, severity and component entries to the base component list.
 */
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

    public class RINSInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{

	    /// <summary>
	    /// The same number is returned by m_AssetType in RINSLookupServiceInspApplet and
	    /// RINSServiceInspIndexInfoApplet; the three values should agree.
	    /// </summary>
	    protected override int m_AssetType
	    {
		    get {return 106;}
	    }
    		
	    protected override string m_MON_SERVINSPTYPEOBS
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation";}
	    }

	    protected override string m_MON_SERVINSPTYPESEV
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverity";}
	    }

	    protected override string m_MON_SERVINSPTYPE
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionType";}
	    }

	    /// <summary>
	    /// Spelled NDX here, unlike the INDX spelling in the create and update applets, because an
	    /// override has to use exactly the name the base class declares.
	    /// </summary>
	    protected override string m_MON_SERVINSPTYPENDX
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeIndex";}
	    }

	    protected override string m_APP_SERVINSPINFO
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspTypeInfoApplet";}
	    }

	    /// <summary>
	    /// RINSServInspTypeDetailApplet has a shortened class name, and this string must match it
	    /// exactly.
	    /// </summary>
	    protected override string m_APP_SERVINSPTYPEINFO
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServInspTypeDetailApplet";}
	    }

	    protected override string m_APP_SERVINSPTYPENDXINFO
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspIndexInfoApplet";}
	    }

	    protected override string m_APP_SERVINSPTYPEDETAIL
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceTypeDetailPageApplet";}
	    }

	    protected override string m_APP_SERVINSPTYPEOBSINFO
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspTypeObsInfoApplet";}
	    }

	    protected override string m_APP_SERVINSPTYPEOBSDETAIL
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspTypeObsDetailApplet";}
	    }

	    protected override string m_APP_SERVINSPTYPESEVINFO
	    {
		    get {return "Welririx.AssetManagement.Reservoir.RINSServiceInspTypeObsSevInfoApplet";}
	    }

        /// <summary>
        /// Names RINSServiceInspCompInfoApplet, which registers the inspection type under the key
        /// InspType.
        /// </summary>
        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get { return "Welririx.AssetManagement.Reservoir.RINSServiceInspCompInfoApplet"; }
        }

		protected override Result SetDefaultValues()
		{
			// Base entries are added first; the four keys added afterwards cover observation,
			// severity, type and component, and the base Result is returned.
			Result result = base.SetDefaultValues();
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObservation", "ServInspTypeObs");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeObSeverity", "ServInspTypeSev");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionType", "ServiceInspType");
            this.CompList.Add("Welririx.AssetManagement.Reservoir.RINSServiceInspectionTypeComp", "ServInspTypeComp"); 

			return result;
		}
	}
}
