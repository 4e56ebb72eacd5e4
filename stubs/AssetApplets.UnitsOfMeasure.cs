// Stand-in of the platform (not the platform itself): the asset applets' unit-of-measure drop-downs.
// Nothing is drawn; the request to fill a drop-down with the units of a class is recorded.
namespace Welririx.AssetManagement
{
    using Welririx.Core;

    public partial class AssetApplet
    {
        /// <summary>Fills the drop-down with the units of measure of the class (LENGTH, VOLUME, ...).</summary>
        public Result LoadUOMDropDownBox(string control, string uomClass)
        {
            Record("UOMDropDown", control, uomClass);
            return Result.Success;
        }
    }
}
