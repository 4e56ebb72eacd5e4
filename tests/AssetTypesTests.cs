/*
 * Drives the four reservoir asset types through scripted host runs, then checks the requests the
 * applets raised and the records left in the in-memory store. Each test feeds Run a script of add,
 * open, set and rule steps, reads the raised requests by kind through Requests, and reads the
 * stored assets through Stored. The stub store hands out 2 as the first key of a sequence, so
 * scripts open, duplicate and own rows under key 2. The tests treat requests from earlier Run
 * calls in the same test as still counted, so a later Single means the later run raised none of
 * that kind.
 */
namespace Reservoir.Tests
{
    using System.Linq;
    using Welririx.AssetManagement;
    using Welririx.Core.Business;
    using Xunit;

    /// <summary>The Storage Basin, Spillway, Embankment and Miscellaneous assets, each job run through the host.</summary>
    public class AssetTypesTests : HostScript
    {
        const string Exists = "An asset with this ID already exists.";
        /// <summary>
        /// Namespace prefix of the asset classes, used to build the full class names that
        /// DataStore.List matches.
        /// </summary>
        const string Module = "Welririx.AssetManagement.Reservoir.";

        static IAsset[] Stored(string type)
        {
            // DataStore.List matches the class or any subclass by full name and returns copies.
            // Keys only grow, so ordering by AssetKey puts assets in the order they were added.
            return DataStore.List(Module + "Reservoir" + type).Cast<IAsset>().OrderBy(a => a.AssetKey).ToArray();
        }

        [Theory]
        [InlineData("StorageBasin")]
        [InlineData("Spillway")]
        [InlineData("Embankment")]
        [InlineData("Miscellaneous")]
        public void NextMovesOnForAnIDOfAnotherTypeAndMarksAStoredOne(string type)
        {
            // The Reservoir record holding U1 is of another class, so Next still navigates to this
            // type's add page.
            Run("add Reservoir ID=U1", "open Reservoir" + type + "Applet", "set Reservoir" + type + ".ID U1", "rule OnNextFromCreateAsset");
            Assert.Equal("/AssetManagement/Reservoir" + type + "/Reservoir" + type + "Add.aspx", Requests("Navigate").Single().Target);
            // Once an asset of this type holds U1, Next must not navigate again, since the one
            // Navigate is the first run's. It must also flag the ID box.
            Run("add Reservoir" + type + " ID=U1", "rule OnNextFromCreateAsset");
            Assert.Single(Requests("Navigate"));
            Assert.Equal(Exists, Requests("ValidationMessage").Single(r => r.Target == "EBUnitID").Text);
        }

        [Theory]
        [InlineData("StorageBasin", 103)]
        [InlineData("Spillway", 104)]
        [InlineData("Embankment", 105)]
        [InlineData("Miscellaneous", 107)]
        public void FinishStoresTheAssetAndOpensTheStatusApplet(string type, int assetType)
        {
            Run("add Reservoir ID=U1", "open Reservoir" + type + "Applet", "set Reservoir" + type + ".ID U1", "rule FinishRule");
            IAsset stored = Stored(type).Single();
            // Each type expects its own AssetType code on the stored asset.
            Assert.Equal(assetType, stored.AssetType);
            var status = Requests("ChildApplet").Single();
            Assert.Equal("Welririx.AssetManagement.AssetManagementStatusApplet", status.Target);
            // The status applet gets, in this order, a success flag, the new key, the message, the
            // ID, the viewer applet's class and the key again.
            Assert.Equal(new object[] { true, stored.AssetKey, "The asset was added.", "U1", Module + "Reservoir" + type + "InfoViewerApplet", stored.AssetKey }, status.Args);
        }

        [Theory]
        [InlineData("StorageBasin")]
        [InlineData("Spillway")]
        [InlineData("Embankment")]
        [InlineData("Miscellaneous")]
        public void FinishRefusesAStoredID(string type)
        {
            // The asset holding U1 is stored before the applet opens, so Finish must answer with a
            // message box, open no status applet and store nothing more.
            Run("add Reservoir" + type + " ID=U1", "open Reservoir" + type + "Applet", "set Reservoir" + type + ".ID U1", "rule FinishRule");
            Assert.Equal(Exists, Requests("MessageBox").Single().Text);
            Assert.Empty(Requests("ChildApplet"));
            Assert.Single(Stored(type));
        }

        [Theory]
        [InlineData("StorageBasin", "ReservoirBasinCapacities=ReservoirStorageBasinCapacity", "ReservoirBasinDrainages=ReservoirStorageBasinDrainage", "ReservoirBasinFloodLevels=ReservoirStorageBasinFloodLevel")]
        [InlineData("Spillway", "ReservoirSpillwayDepths=ReservoirSpillwayDepthDischarge")]
        public void DuplicatingGivesTheNewAssetRowsOfItsOwn(string type, params string[] collections)
        {
            Run("add Reservoir" + type + " ID=U1");
            // Each collection argument reads Property=RowClass. Every owner string ties two rows
            // of that collection to key 2, the key the asset added just before takes.
            foreach (string[] pair in collections.Select(c => c.Split('=')))
                Run("add " + pair[1] + " owner=Reservoir" + type + ":2:" + pair[0], "add " + pair[1] + " owner=Reservoir" + type + ":2:" + pair[0]);
            // Duplicates the asset stored under key 2, renames the copy U2 and finishes, which
            // stores the copy as a second asset.
            Run("open Reservoir" + type + "Applet", "rule DuplicateAsset 2", "set Reservoir" + type + ".ID U2", "rule FinishRule");
            IAsset[] assets = Stored(type);
            Assert.Equal(new[] { "U1", "U2" }, assets.Select(a => a.ID));
            foreach (string[] pair in collections.Select(c => c.Split('=')))
            {
                var rows = assets.Select(a => ((ComponentCollection)a.GetType().GetProperty(pair[0]).GetValue(a, null)).Cast<Component>().ToArray()).ToArray();
                Assert.Equal(new[] { 2, 2 }, rows.Select(r => r.Length));
                // Four distinct row keys mean the copy got new row records of its own rather than
                // sharing the original's rows.
                Assert.Equal(4, rows.SelectMany(r => r).Select(r => r.GetStoreKey()).Distinct().Count());
                Assert.Equal(4, Count(Module + pair[1]));
            }
        }

        [Theory]
        [InlineData("StorageBasin")]
        [InlineData("Spillway")]
        [InlineData("Embankment")]
        [InlineData("Miscellaneous")]
        public void LookupListsMatchingAssetsOfTheTypeOnly(string type)
        {
            // Adds U1 as a Reservoir, as a plain Asset and as this type, plus a second asset U2 of
            // this type. The search must therefore skip the other classes and the other ID.
            Run("add Reservoir ID=U1", "add Asset ID=U1", "add Reservoir" + type + " ID=U1", "add Reservoir" + type + " ID=U2",
                "open LookupReservoir" + type);
            Assert.Equal("/AssetManagement/Reservoir" + type + "/Reservoir" + type + "Lookup.ascx", Requests("LoadControl").Single().Text);
            Run("set Reservoir" + type + ".ID U1", "rule PerformSearch");
            // The arguments are a tab pane and a tab, as CmdSetCurrentTab builds them: the search
            // switches its tab pane to the List tab.
            Assert.Equal(new object[] { "_ctl0_gdSearchTabPane", "List" }, Requests("PageCommand").Single().Args);
            // The expected key 4 assumes the Reservoir and Asset records take keys 2 and 3 from
            // the same sequence as this type's assets.
            Assert.Equal("4 U1", Requests("SearchResults").Single().Text);
        }

        [Theory]
        [InlineData("StorageBasin", "RSB", "Location", "Structural", "Associated", "Capacity", "Drainage", "FloodLevel", "Attach", "Comments")]
        [InlineData("Spillway", "RSPL", "Location", "Structural", "Associated", "Depth", "Attach", "Comments")]
        [InlineData("Embankment", "REMB", "Location", "Structural", "Associated", "Attach", "Comments")]
        [InlineData("Miscellaneous", "RMS", "Location", "Structural", "Associated", "NamePlate", "Attach", "Comments")]
        public void ViewerOpensTheStoredAssetAndFillsEveryTab(string type, string prefix, params string[] tabs)
        {
            // Opens the viewer on key 2, the first key handed out, which belongs to the U1 just
            // added.
            Run("add Reservoir" + type + " ID=U1", "open Reservoir" + type + "InfoViewerApplet 2");
            Assert.Equal("/AssetManagement/Reservoir" + type + "/Reservoir" + type + "InfoViewer.aspx", Requests("Window").Single().Target);
            Assert.Equal("U1", ((IAsset)Host.Applet.CompList.GetByID("Reservoir" + type)).ID);
            foreach (string tab in tabs)
                Run("rule tpViewer:Rule_swp" + tab + " tab" + tab);
            Assert.Equal(tabs.Select(t => "tab" + t + ": /AssetManagement/Reservoir" + type + "/" + prefix + "Viewer_" + (t == "Attach" ? "Attachment" : t) + ".ascx (tpViewer)"),
                Requests("FillTab").Select(r => r.ToString().Substring("FillTab ".Length)));
        }

        [Fact]
        public void MiscellaneousCreateAndViewerListWeightUnitsForWeight()
        {
            Run("add ReservoirMiscellaneous ID=U1", "open ReservoirMiscellaneousApplet");
            // Both the create applet and the viewer applet must fill the weight unit list with
            // WEIGHT units.
            Assert.Equal("WEIGHT", Requests("UOMDropDown").Single(r => r.Target == "ddbWeightUOM").Text);
            Run("open ReservoirMiscellaneousInfoViewerApplet 2");
            Assert.Equal("WEIGHT", Requests("UOMDropDown").Single(r => r.Target == "ddbWeightUOM").Text);
        }

        [Theory]
        [InlineData("StorageBasin")]
        [InlineData("Spillway")]
        [InlineData("Embankment")]
        [InlineData("Miscellaneous")]
        public void UpdateStoresChangesAndRefusesAnotherAssetsID(string type)
        {
            // Opens U1 under key 2 and tries to rename it U2, an ID another asset of this type
            // holds.
            Run("add Reservoir" + type + " ID=U1", "add Reservoir" + type + " ID=U2", "add Reservoir ID=U9",
                "open Reservoir" + type + "InfoViewerApplet 2", "set Reservoir" + type + ".ID U2", "rule DefaultUpdateRule");
            // The message goes to the ID box, and both stored IDs stay as they were.
            Assert.Equal("EBUnitID: " + Exists, Requests("ValidationMessage").Single().ToString().Substring("ValidationMessage ".Length));
            Assert.Equal(new[] { "U1", "U2" }, Stored(type).Select(a => a.ID));
            // U9 belongs to a Reservoir record, not to this type, so the rename and the new
            // description both pass and no further message is raised.
            Run("set Reservoir" + type + ".ID U9", "set Reservoir" + type + ".Description changed", "rule DefaultUpdateRule");
            Assert.Single(Requests("ValidationMessage"));
            // Key 2 now reads U9 with its new description. U2 never got a description, so it shows
            // as nothing after the space.
            Assert.Equal(new[] { "U9 changed", "U2 " }, Stored(type).Select(a => a.ID + " " + ((Asset)a).Description));
        }
    }
}
