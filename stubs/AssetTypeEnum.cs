// Stand-in of the platform (not the platform itself): the asset type numbers that the module names.
namespace Welririx.AssetManagement
{
    public enum AssetTypeEnum
    {
        ReservoirSpillway = 104
    }
}
