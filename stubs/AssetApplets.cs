// Stand-in of the platform (not the platform itself): the asset applet bases that the module's
// applets derive from, each with the members the module overrides or calls and one plain public
// rule where the platform would run the module's overrides.
namespace Welririx.AssetManagement
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Rules;

    /// <summary>Rules shared by the create and viewer applets.</summary>
    public partial class AssetApplet : Applet
    {
        /// <summary>Another stored asset of that class has the ID under another key.</summary>
        public bool IsDuplicateID(IAsset asset)
        {
            int key = asset.AssetKey;
            string id = asset.ID;
            return ((Component)asset).Find(r => ((IAsset)r).ID == id && ((IAsset)r).AssetKey != key).Any();
        }

        public Result UpdateAssocAssets(int assetKey) { return Result.Success; }

        public Result PushPageToUserGroupWorkflow(int assetKey) { return Result.Success; }

        public bool IsUserGroupWorkflowError() { return false; }

        public void SetUserGroupWorkflowErrorHandled() { }

        public Result LoadSafetyMessageCollection() { return Result.Success; }
    }

    public abstract partial class AssetManagementApplet : AssetApplet
    {
        protected abstract string m_ASSET { get; }
        public abstract string CreatePageURL { get; }
        public abstract string AddPageURL { get; }

        protected virtual Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset) { return Result.Success; }

        /// <summary>The create form's load for the asset type: nothing is drawn.</summary>
        protected Result InitialLoad(int assetType) { return Result.Success; }

        /// <summary>Moves the wizard on to the add page.</summary>
        public virtual Result OnNextFromCreateAsset()
        {
            Record("Navigate", AddPageURL, null);
            return Result.Success;
        }

        /// <summary>The platform's duplicate flow: the stored asset's fields are copied into the new one, then its collections.</summary>
        public Result DuplicateAsset(int sourceKey)
        {
            IAsset dest = (IAsset)CompList.GetByID(m_ASSET);
            IAsset src = (IAsset)NewComponent(dest.GetType().FullName);
            src.AssetKey = sourceKey;
            Result result = src.LoadByKey();
            if (!result.IsSuccess || result.IsNoDataFound) return result;
            result = dest.CopyFrom(src, false);
            return result + DuplicateCollections(dest, src);
        }
    }

    public abstract partial class AssetInfoViewerApplet : AssetApplet
    {
        public int Width { get { return 800; } }
        public int Height { get { return 600; } }

        protected abstract string m_APP_CREATESERVINSP { get; }
        protected virtual string m_APP_CREATECOMPINSP { get { return null; } }
        protected abstract string m_APP_CREATEASSET { get; }
        protected abstract string m_PAGE_INFOVIEWER { get; }

        string m_AssetId;

        public virtual Result InitView(object objKey) { return Result.Success; }

        protected Result InitInfoViewer(object objKey, string assetId)
        {
            m_AssetId = assetId;
            return Result.Success;
        }

        /// <summary>Loads the viewer of the asset, then runs the viewer's own load for the component id.</summary>
        protected Result InitialLoad(int assetKey, int assetType) { return InitialLoad(m_AssetId); }

        /// <summary>Stores the CompList asset.</summary>
        public virtual Result DefaultUpdateRule()
        {
            IComponent asset = CompList.GetByID(m_AssetId);
            return asset == null ? Result.Success : asset.Update();
        }
    }

    public abstract partial class AssetLookupBaseApplet : Applet
    {
        protected abstract string AssetMoniker { get; }

        string m_AssetId;

        /// <summary>The criteria: a blank asset under the given id, whose fields the user sets.</summary>
        protected Result SetDefaultValues(string assetId)
        {
            m_AssetId = assetId;
            CompList.Add(AssetMoniker, assetId);
            return Result.Success;
        }

        public virtual Result InitView() { return Result.Success; }

        protected Result InitView(string controlUrl)
        {
            Record("LoadControl", "SearchCriteriaControl", controlUrl);
            return Result.Success;
        }

        /// <summary>The stored assets of the moniker's class that hold every criterion set.</summary>
        public List<IAsset> SearchResults { get; private set; }

        public virtual Result PerformSearch()
        {
            Component criteria = (Component)CompList.GetByID(m_AssetId);
            Component blank = (Component)NewComponent(AssetMoniker);
            SearchResults = criteria.Find(r => Component.MatchesSetFields(criteria, blank, r)).Cast<IAsset>().ToList();
            Record("SearchResults", AssetMoniker, string.Join(", ", SearchResults.Select(a => a.AssetKey + " " + a.ID)));
            return Result.Success;
        }
    }

    /// <summary>The platform's status applet: a plain stand-in that records what it was opened with.</summary>
    public class AssetManagementStatusApplet : Applet { }
}
