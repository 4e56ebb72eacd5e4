// Stand-in of the platform (not the platform itself): the info viewer's optional members.
namespace Welririx.AssetManagement
{
    using Welririx.Core;

    public abstract partial class AssetInfoViewerApplet
    {
        protected virtual string m_APP_CREATECONDINSP { get { return null; } }

        /// <summary>The viewer's own load (drop-downs and the like) for the asset under the component id.</summary>
        protected virtual Result InitialLoad(string id) { return Result.Success; }
    }
}
