// Stand-in of the platform (not the platform itself): unit-of-measure lists and the viewer's load by
// asset ID on the asset applet bases.
namespace Welririx.AssetManagement
{
    using Welririx.Core;

    public partial class AssetApplet
    {
        /// <summary>Fills a drop-down with the units of a measure (LENGTH, TIME, ...): recorded, nothing is drawn.</summary>
        public Result LoadUOMDropDownBox(string control, string measure)
        {
            Record("UOMList", control, measure);
            return Result.Success;
        }
    }

    public abstract partial class AssetInfoViewerApplet
    {
        protected virtual Result InitialLoad(string id) { return Result.Success; }
    }
}
