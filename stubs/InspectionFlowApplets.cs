// Stand-in of the platform (not the platform itself): the inspection create, update and lookup applet
// bases. Members: those the module overrides or calls, plus one plain public rule each (save, search,
// delete) that uses the module's monikers and applet names where the platform would.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Rules;

    public abstract partial class InspectionApplet
    {
        /// <summary>Stores the CompList's records of the inspection: a single record when it names an observation, every collection's items.</summary>
        protected Result SaveInspectionRecords(int number)
        {
            Result result = Result.Success;
            foreach (string id in CompList.IDs)
            {
                IComponent comp = CompList.GetByID(id);
                ServiceInspectionObservation obs = comp as ServiceInspectionObservation;
                IEnumerable<InspectionRecord> records = comp is IInspectionCollection ? ((IInspectionCollection)comp).Records
                    : obs != null && obs.ObservationCode != string.Empty ? new InspectionRecord[] { obs } : new InspectionRecord[0];
                foreach (InspectionRecord record in records)
                {
                    record.SetParent(number);
                    result += record.Update();
                }
            }
            return result;
        }
    }

    /// <summary>Creates an inspection of a stored asset for a stored inspection type.</summary>
    public abstract partial class AssetCreateServiceInspApplet : InspectionApplet
    {
        protected abstract string m_PAGE_CREATESERVINSP { get; }
        protected abstract string m_PAGE_CREATESERVINSPNAME { get; }
        protected abstract string m_ASSETNAME { get; }
        protected abstract string m_ASSETTYPE { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_SERVINSPTYPE { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSPOBS { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }
        protected abstract string m_APP_INFOVIEWER { get; }
        protected abstract string m_APP_INFOBUTTON { get; }
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }

        ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }

        /// <summary>Stores the inspection under a new number with what the CompList holds for it, then opens the update applet on it.</summary>
        public Result SaveInspection()
        {
            ServiceInspection insp = Inspection;
            Result result = new Asset { AssetKey = insp.AssetKey }.LoadByKey();
            if (!result.IsSuccess || result.IsNoDataFound) return result;
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
            type.InspectionType = insp.InspectionType.InspectionType;
            result = type.LoadByKey();
            if (!result.IsSuccess || result.IsNoDataFound) return result;
            insp.InspectionType.CopyFrom(type, true);
            result = insp.Add() + SaveInspectionRecords(insp.InspectionNumber);
            return result.HasFailed ? result : result + OpenApplet("INFOVIEWER");
        }

        protected override object[] ChildArguments(string name)
        {
            ServiceInspectionObservation obs = (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation");
            if (name == "INFOVIEWER") return new object[] { Inspection.InspectionNumber };
            if (name == "SEVERSEARCH") return new object[] { Inspection.InspectionType.InspectionType, obs.ObservationCode };
            return new object[] { Inspection.InspectionType.InspectionType };
        }
    }

    /// <summary>Opened with an inspection's number: adds an observation to it.</summary>
    public abstract partial class AssetCreateServiceInspObsApplet : InspectionApplet
    {
        protected abstract string m_APP_SEVERSEARCH { get; }
        protected abstract string m_APP_OBSSEARCH { get; }
        protected abstract string m_APP_COMPTYPESEARCH { get; }
        protected abstract string m_MON_SERVINSPTYPEOBS { get; }
        protected abstract string m_MON_SERVINSPTYPESEV { get; }
        protected abstract string m_MON_SERVINSP { get; }
        protected abstract string m_MON_SAMPLEUNIT { get; }

        /// <summary>Stores the observation for the stored inspection of the m_MON_SERVINSP class.</summary>
        public Result SaveObservation()
        {
            if (LoadInspection(m_MON_SERVINSP, m_ParentKey) == null) return Result.NoDataFound;
            return SaveInspectionRecords(m_ParentKey);
        }

        protected override object[] ChildArguments(string name)
        {
            ServiceInspection insp = LoadInspection(m_MON_SERVINSP, m_ParentKey);
            int typeKey = insp == null ? 0 : insp.InspectionType.InspectionType;
            ServiceInspectionObservation obs = (ServiceInspectionObservation)CompList.GetByID("ServiceInspObservation");
            return name == "SEVERSEARCH" ? new object[] { typeKey, obs.ObservationCode } : new object[] { typeKey };
        }
    }

    /// <summary>Opened with an inspection's number: its tabs, its observations and its changes.</summary>
    public abstract partial class AssetUpdateServiceInspApplet : InspectionApplet
    {
        protected abstract string PageUrl { get; }
        protected abstract string m_PAGE_UPDATESERVINSPNAME { get; }
        protected abstract string m_InspTypeAccessGroupPath { get; }
        protected abstract string m_MON_INDXHIST { get; }
        protected abstract string m_MON_SERVINSPTYPEINDX { get; }
        protected abstract string m_MON_SERVINSPTYPEDETAIL { get; }
        protected abstract string m_APP_CREATEOBS { get; }
        protected abstract string m_APP_INFOBUTTON { get; }

        ServiceInspection Inspection { get { return (ServiceInspection)CompList.GetByID("ServiceInsp"); } }

        /// <summary>Loads the inspection, its type and its index readings, and shows the update control.</summary>
        public override Result InitView(params object[] args)
        {
            if (args.Length > 0) m_ParentKey = Converter.CastToInt(args[0]);
            Inspection.InspectionNumber = m_ParentKey;
            Result result = Inspection.LoadByKey();
            if (!result.IsSuccess || result.IsNoDataFound) return result;
            ServiceInspectionType type = (ServiceInspectionType)CompList.GetByID("ServiceInspType");
            type.InspectionType = Inspection.InspectionType.InspectionType;
            result += type.LoadByKey();
            ((IInspectionCollection)CompList.GetByID("IndexHistories")).LoadByParent(m_ParentKey);
            Record("LoadControl", m_PAGE_UPDATESERVINSPNAME, PageUrl);
            return result;
        }

        protected Result RefreshResourceUsageGrid()
        {
            Record("GridRefresh", "ResourceUsage", null);
            return Result.Success;
        }

        /// <summary>Stores the changes to the inspection and its index readings.</summary>
        public Result SaveInspection()
        {
            Result result = Inspection.Update();
            return result.HasFailed ? result : result + SaveInspectionRecords(Inspection.InspectionNumber);
        }

        protected override object[] ChildArguments(string name)
        {
            return new object[] { name == "CREATEOBS" ? Inspection.InspectionNumber : Inspection.InspectionType.InspectionType };
        }
    }

    /// <summary>Looks up the inspections of the asset type and deletes them by number.</summary>
    public abstract partial class LookupServiceInspApplet : Applet
    {
        protected abstract string PageUrl { get; }
        protected abstract int m_AssetType { get; }
        protected abstract Result DeleteInspection(int InspKey);

        public virtual Result InitView()
        {
            Record("LoadControl", "SearchCriteriaControl", PageUrl);
            return Result.Success;
        }

        /// <summary>The stored inspections whose asset is of the asset type.</summary>
        public Result PerformSearch()
        {
            IEnumerable<Component> found = new ServiceInspection().Find(r => AssetTypeOf(((ServiceInspection)r).AssetKey) == m_AssetType);
            Record("SearchResults", "ServiceInspection", string.Join(", ", found.Select(i => ((ServiceInspection)i).InspectionNumber)));
            return Result.Success;
        }

        static int AssetTypeOf(int assetKey)
        {
            Asset asset = new Asset { AssetKey = assetKey };
            return asset.LoadByKey().IsNoDataFound ? 0 : asset.AssetType;
        }

        /// <summary>The delete button of a result row.</summary>
        public Result DeleteSelected(int inspectionNumber) { return DeleteInspection(inspectionNumber); }
    }
}
