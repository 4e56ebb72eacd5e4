// Stand-in of the platform (not the platform itself): the service-inspection applet bases that the
// module's applets derive from, each with the members the module overrides or calls and one plain
// public rule where the platform would use the module's monikers and applet names.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.UI.Web.Rules;

    /// <summary>Shared shape: an applet opened on an inspection type or inspection, by key.</summary>
    public abstract partial class InspectionApplet : Applet
    {
        /// <summary>The key that the applet was opened with: the inspection type's or the inspection's.</summary>
        protected int m_ParentKey;

        public virtual Result InitView(params object[] args)
        {
            if (args.Length > 0) m_ParentKey = Converter.CastToInt(args[0]);
            return m_ParentKey > 0 ? LoadComponents(m_ParentKey) : Result.Success;
        }

        /// <summary>The CompList's type or inspection with the key is loaded, collections get its records, other records are tied to it.</summary>
        protected Result LoadComponents(int key)
        {
            Result result = Result.Success;
            foreach (string id in CompList.IDs)
            {
                IComponent comp = CompList.GetByID(id);
                IInspectionCollection records = comp as IInspectionCollection;
                if (records != null) records.LoadByParent(key);
                else if (comp is ServiceInspectionType || comp is ServiceInspection)
                {
                    ((Component)comp).SetStoreKey(key);
                    result += comp.LoadByKey();
                }
                else if (comp is InspectionRecord) ((InspectionRecord)comp).SetParent(key);
            }
            return result;
        }

        /// <summary>Opens the applet that the module's m_APP_&lt;name&gt; names, with the arguments the platform hands it.</summary>
        public Result OpenApplet(string name)
        {
            PropertyInfo app = GetType().GetProperty("m_APP_" + name, BindingFlags.Instance | BindingFlags.NonPublic);
            return CallChildApplet((string)app.GetValue(this, null), null, ChildArguments(name));
        }

        protected virtual object[] ChildArguments(string name) { return new object[] { m_ParentKey }; }

        /// <summary>The stored inspection of the moniker's class with this number, or null.</summary>
        protected ServiceInspection LoadInspection(string moniker, int number)
        {
            ServiceInspection insp = (ServiceInspection)NewComponent(moniker);
            insp.InspectionNumber = number;
            Result result = insp.LoadByKey();
            return result.IsSuccess && !result.IsNoDataFound ? insp : null;
        }
    }

    /// <summary>A picker that lists stored records of the m_MONIKER class.</summary>
    public abstract partial class GenericSubApplet : InspectionApplet
    {
        protected abstract string m_MONIKER { get; }
        protected abstract string m_BIND { get; }

        public virtual Result PerformSearch() { return PerformSearchAddingWhereOps(new DBOperativeCollection()); }

        /// <summary>The stored records of the moniker's class that pass every operative.</summary>
        protected Result PerformSearchAddingWhereOps(DBOperativeCollection operatives)
        {
            IEnumerable<Component> found = ((Component)NewComponent(m_MONIKER)).Find(r => operatives.Matches(r));
            Record("SearchResults", m_BIND, string.Join(", ", found.Select(Describe)));
            return Result.Success;
        }

        static string Describe(Component record)
        {
            ServiceInspectionTypeObSeverity severity = record as ServiceInspectionTypeObSeverity;
            if (severity != null) return severity.ObservationDefinitionKey.ObservationCode + "/" + severity.SeverityCode;
            ServiceInspectionTypeObservation observation = record as ServiceInspectionTypeObservation;
            if (observation != null) return observation.ObservationCode;
            ComponentType type = record as ComponentType;
            return type != null ? type.Code : record.GetStoreKey().ToString();
        }
    }

    public abstract partial class AssetObsSearchApplet : GenericSubApplet { }

    /// <summary>Opened with the inspection type's key and an observation code.</summary>
    public abstract partial class AssetObsSeveritySearchApplet : GenericSubApplet
    {
        protected string m_ObsCode;

        public override Result InitView(params object[] args)
        {
            m_ObsCode = args.Length > 1 && args[1] != null ? args[1].ToString() : null;
            return base.InitView(args);
        }
    }

    public abstract partial class AssetCompTypeSearchApplet : GenericSubApplet
    {
        protected abstract string m_MON_ASSETLINK { get; }
        protected abstract string m_MON_INSPTYPECOMP { get; }
        protected abstract string m_COMPTYPE { get; }
    }

    public abstract partial class AssetServiceDetailPageSelectApplet : GenericSubApplet { }

    /// <summary>Sets up an inspection type of the asset type with an observation, a severity and a component type.</summary>
    public abstract partial class AssetInspectionTypeApplet : InspectionApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPENDX { get; }
        protected abstract string m_APP_SERVINSPINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEINFO { get; }
        protected abstract string m_APP_SERVINSPTYPENDXINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSINFO { get; }
        protected abstract string m_APP_SERVINSPTYPEOBSDETAIL { get; }
        protected abstract string m_APP_SERVINSPTYPESEVINFO { get; }
        protected abstract string m_APP_SERVINSPTYPECOMPINFO { get; }

        /// <summary>Stores the type for the asset type, then the observation, severity and component type given for it.</summary>
        public Result SaveInspectionType()
        {
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
            type.AssetType = m_AssetType;
            Result result = type.Update();
            if (result.HasFailed) return result;
            m_ParentKey = type.InspectionType;
            ServiceInspectionTypeObservation obs = (ServiceInspectionTypeObservation)CompList.GetByID("ServInspTypeObs");
            if (obs.ObservationCode != string.Empty)
            {
                obs.SetParent(m_ParentKey);
                result += obs.Update();
            }
            ServiceInspectionTypeObSeverity sev = (ServiceInspectionTypeObSeverity)CompList.GetByID("ServInspTypeSev");
            if (sev.SeverityCode != string.Empty)
            {
                sev.ObservationDefinitionKey.CopyFrom(obs, true);
                result += sev.Update();
            }
            ServiceInspectionTypeComp comp = (ServiceInspectionTypeComp)CompList.GetByID("ServInspTypeComp");
            if (comp.ComponentType.Code != string.Empty)
            {
                comp.SetParent(m_ParentKey);
                result += comp.Update();
            }
            return result;
        }

        protected override object[] ChildArguments(string name)
        {
            return new object[] { ((ServiceInspectionType)CompList.GetByID("ServiceInspType")).InspectionType };
        }
    }

    public abstract partial class AssetServiceInspTypeInfoApplet : InspectionApplet
    {
        protected abstract int m_InspTypeParentAccessGroupKey { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
    }

    public abstract partial class AssetServInspTypeDetailApplet : InspectionApplet { }

    public abstract partial class AssetServiceInspIndexInfoApplet : InspectionApplet
    {
        protected abstract int m_AssetType { get; }
        protected abstract string m_MON_SERVINSPNDX { get; }
    }

    public abstract partial class AssetServiceTypeDetailPageApplet : InspectionApplet
    {
        protected abstract string m_APP_CREATESERVDETAIL { get; }
    }

    public abstract partial class AssetServiceInspTypeObsInfoApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }

        protected string m_CL_SERVINSPTYPEOBS { get { return "InspTypeObservations"; } }
        protected string m_CL_OBSERVATION { get { return "InspTypeObservation"; } }
    }

    public abstract partial class AssetServiceInspTypeObsDetailApplet : InspectionApplet { }

    public abstract partial class AssetServiceInspTypeObsSevInfoApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVINSPTYPEOBSEV { get; }
    }

    public abstract partial class AssetServiceInspCompInfoApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVTYPES { get; }
    }

    public abstract partial class AssetCreateServiceTypeDetailApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_SERVDETAILPOP { get; }
    }

    public abstract partial class AssetServiceDetailPopApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVINSPDETAIL { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }
    }

    /// <summary>The observation pop-up: its observation is the m_MON_SERVINSPOBS class.</summary>
    public abstract partial class AssetServiceObsDetailPopApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_APP_SERVINSPDETAILPAGESEL { get; }
        protected abstract string m_APP_SERVINSPCREATEDETAIL { get; }

        protected override Result SetDefaultValues()
        {
            CompList.Add(m_MON_SERVINSPOBS, "ServiceInspObservation");
            return base.SetDefaultValues();
        }
    }

    /// <summary>Opened with an inspection type's key: shows the type's instructions.</summary>
    public abstract partial class AssetOpenInstructionApplet : InspectionApplet
    {
        protected abstract string m_MON_SERVINSP { get; }

        protected override Result SetDefaultValues()
        {
            CompList.Add(m_MON_SERVINSP, "InspType");
            return base.SetDefaultValues();
        }

        public override Result InitView(params object[] args)
        {
            Result result = base.InitView(args);
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("InspType");
            if (m_ParentKey > 0 && result.IsSuccess && !result.IsNoDataFound) Record("Instructions", type.Code, type.Instructions);
            return result;
        }
    }
}
