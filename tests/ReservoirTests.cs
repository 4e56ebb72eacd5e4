/*
 * Checks the reservoir create applet, info viewer and lookup: unique IDs at the next step and at
 * finish, known contractors, the contractor lookups, and duplicating a reservoir with its linked
 * components. It also covers deleting link rows from the grid and filling the viewer's tabs.
 * Records are stored with Run's add commands, where the first reservoir gets key 2, and results
 * are read from DataStore and from the host's requests.
 */
namespace Reservoir.Tests
{
    using System.Linq;
    using Welririx.Core.Business;
    using Xunit;

    public class ReservoirTests : HostScript
    {
        const string Exists = "An asset with this ID already exists.";
        const string BadContractor = "The contractor ID does not match any contractor.";

        [Fact]
        public void NextStepMovesOnForANewIDAndStaysForAStoredOne()
        {
            // A new ID moves on with exactly one navigation.
            Run("open ReservoirAssetApplet", "set Reservoir.ID R1", "rule OnNextFromCreateAsset");
            Assert.Single(Requests("Navigate"));
            // After FinishRule stores R1, a second create with the same ID stays put; by this
            // check the earlier navigation no longer appears in Requests.
            Run("rule FinishRule", "open ReservoirAssetApplet", "set Reservoir.ID R1", "rule OnNextFromCreateAsset");
            Assert.Empty(Requests("Navigate"));
            Assert.Equal(Exists, Requests("ValidationMessage").Single(r => r.Target == "EBUnitID").Text);
        }

        [Fact]
        public void FinishStoresTheReservoirAndOpensTheStatusApplet()
        {
            // C7 becomes identity key 2, and designed-by resolves to it at finish.
            Run("add Welririx.Resources.ContactIdentity ContractorId=C7",
                "open ReservoirAssetApplet", "set Reservoir.ID R1", "set Reservoir.DesignedByContractor.ContractorId C7", "rule FinishRule");
            var stored = (Welririx.AssetManagement.Reservoir.Reservoir)DataStore.List("Welririx.AssetManagement.Reservoir.Reservoir").Single();
            var status = Requests("ChildApplet").Single();
            Assert.Equal("Welririx.AssetManagement.AssetManagementStatusApplet", status.Target);
            // Same argument layout as the instrument status call: flag, new key, message, ID,
            // viewer class, key.
            Assert.Equal(new object[] { true, stored.AssetKey, "The asset was added.", "R1", "Welririx.AssetManagement.Reservoir.ReservoirAssetInfoViewerApplet", stored.AssetKey }, status.Args);
            Assert.Single(Requests("ReturnToHomePage"));
        }

        [Fact]
        public void FinishRefusesADuplicateIDAndUnknownContractors()
        {
            // The first finish stores R1; the second, on a fresh create applet, runs into the
            // duplicate.
            Run("open ReservoirAssetApplet", "set Reservoir.ID R1", "rule FinishRule",
                "open ReservoirAssetApplet", "set Reservoir.ID R1", "rule FinishRule");
            Assert.Equal(Exists, Requests("MessageBox").Single().Text);
            Run("set Reservoir.ID R2", "set Reservoir.DesignedByContractor.ContractorId NOPE", "rule FinishRule");
            Assert.Equal(BadContractor, Requests("ValidationMessage").Single(r => r.Target == "ebDesignedBy").Text);
            // Clearing designed-by with a blank ID lets the check reach constructed-by.
            Run("set Reservoir.DesignedByContractor.ContractorId  ", "set Reservoir.ConstructedByContractor.ContractorId NOPE", "rule FinishRule");
            Assert.Equal(BadContractor, Requests("ValidationMessage").Single(r => r.Target == "ebConstructedBy").Text);
            // Only the first R1 was stored.
            Assert.Equal(1, Count("Welririx.AssetManagement.Reservoir.Reservoir"));
        }

        [Theory]
        [InlineData("ReservoirAssetApplet", "")]
        [InlineData("ReservoirAssetInfoViewerApplet", " 2")]
        public void PickingAContractorWritesItsIDUnlessNoneIsChosen(string applet, string key)
        {
            Run("add Welririx.Resources.ContactIdentity ContractorId=C7", "add Reservoir ID=R1",
                "open " + applet + key, "control ebConstructedBy C", "rule OnSelectConstructedBy");
            var call = Requests("ChildApplet").Single();
            Assert.Equal("Welririx.Resources.ContractorLookupApplet", call.Target);
            // The typed text C is passed to the contractor lookup.
            Assert.Equal(new object[] { "C" }, call.Args);
            Run("close -1");
            Assert.Equal("C", Host.Applet.GetControlValContaining("ebConstructedBy"));
            // Closing with 2 writes C7, the contractor with identity key 2.
            Run("rule OnSelectDesignedBy", "close 2");
            Assert.Equal("C7", Host.Applet.GetControlValContaining("ebDesignedBy"));
        }

        [Fact]
        public void DuplicatingAReservoirGivesTheNewOneItsOwnLinks()
        {
            // R1 (key 2) owns one PUMP link; duplicating and finishing as R2 (key 3) must add a
            // separate link.
            Run("add Reservoir ID=R1",
                "add RESLinkComponent owner=Reservoir:2:RESLinkComponents ComponentType.Code=PUMP",
                "open ReservoirAssetApplet", "rule DuplicateAsset 2", "set Reservoir.ID R2", "rule FinishRule");
            var links = DataStore.List("Welririx.AssetManagement.Reservoir.RESLinkComponent").Cast<Welririx.AssetManagement.Reservoir.RESLinkComponent>();
            // Sorted, because the test does not rely on the order of links in the store.
            Assert.Equal(new[] { "2 PUMP", "3 PUMP" }, links.Select(l => l.Asset.AssetKey + " " + l.ComponentType.Code).OrderBy(s => s));
        }

        [Fact]
        public void DeletingAGridRowRemovesTheLinkAndItsStoredRecord()
        {
            // gdLinks is bound to the links collection with PUMP as the selected row.
            Run("add Reservoir ID=R1",
                "add RESLinkComponent owner=Reservoir:2:RESLinkComponents ComponentType.Code=PUMP",
                "add RESLinkComponent owner=Reservoir:2:RESLinkComponents ComponentType.Code=GATE",
                "open ReservoirAssetInfoViewerApplet 2", "control gdLinks grid Reservoir.RESLinkComponents PUMP", "rule gdLinks:DeleteGridData");
            var links = DataStore.List("Welririx.AssetManagement.Reservoir.RESLinkComponent").Cast<Welririx.AssetManagement.Reservoir.RESLinkComponent>();
            // Only GATE is left in the store, and the grid refreshes once.
            Assert.Equal("GATE", links.Single().ComponentType.Code);
            Assert.Single(Requests("GridRefresh"));
        }

        [Theory]
        [InlineData("ReservoirAssetApplet", "")]
        [InlineData("ReservoirAssetInfoViewerApplet", " 2")]
        public void DeletingFromAMissingGridOrBindIsSevere(string applet, string key)
        {
            // gdLinks is bound to Reservoir.ID, which is not a link collection.
            Run("add Reservoir ID=R1", "open " + applet + key, "control gdLinks grid Reservoir.ID PUMP");
            // Each failure appears in Run's output as a severe error code: 30136 for the wrong
            // binding, 30135 for a grid name the applet does not have.
            Assert.Contains("Severe 30136", Run("rule gdLinks:DeleteGridData"));
            Assert.Contains("Severe 30135", Run("rule nogrid:DeleteGridData"));
        }

        [Fact]
        public void CreateAppletGridDeleteDropsTheRow()
        {
            // The create applet holds the unsaved copy made by DuplicateAsset, and the delete
            // works on that copy.
            Run("open ReservoirAssetApplet", "add Reservoir ID=R1",
                "add RESLinkComponent owner=Reservoir:2:RESLinkComponents ComponentType.Code=PUMP", "rule DuplicateAsset 2",
                "control gdLinks grid Reservoir.RESLinkComponents PUMP", "rule gdLinks:DeleteGridData");
            // The row is gone from the collection of the applet's Reservoir component.
            Assert.Empty(((Welririx.AssetManagement.IAsset)Host.Applet.CompList.GetByID("Reservoir")).RESLinkComponents.Cast<object>());
        }

        [Fact]
        public void LookupListsMatchingReservoirsOnly()
        {
            Run("add Reservoir ID=R1", "add Reservoir ID=R2", "add Asset ID=R1",
                "open LookupReservoirAsset", "set Reservoir.ID R1", "rule PerformSearch");
            // The lookup loads its user control and sends one page command aimed at the search tab
            // pane.
            Assert.EndsWith("/Reservoir/ReservoirAssetLookup.ascx", Requests("LoadControl").Single().Text);
            Assert.Equal("_ctl0_gdSearchTabPane", Requests("PageCommand").Single().Args[0]);
            // Reservoir R2 and the plain Asset R1 are left out.
            Assert.Equal("2 R1", Requests("SearchResults").Single().Text);
        }

        [Fact]
        public void ViewerOpensTheStoredReservoirAndFillsTabs()
        {
            // The tab rule name comes after the tab strip ID swp and before the target tab tabA.
            Run("add Reservoir ID=R1", "open ReservoirAssetInfoViewerApplet 2", "rule swp:Rule_swpAssociated tabA");
            Assert.EndsWith("/Reservoir/ReservoirAssetInfoViewer.aspx", Requests("Window").Single().Target);
            Assert.Equal("R1", ((Welririx.AssetManagement.IAsset)Host.Applet.CompList.GetByID("Reservoir")).ID);
            var fill = Requests("FillTab").Single();
            Assert.Equal("tabA", fill.Target);
            Assert.EndsWith("/Reservoir/RESViewer_Associated.ascx", fill.Text);
        }

        [Fact]
        public void UpdateStoresChangesAndRefusesDuplicatesAndUnknownContractors()
        {
            // Renaming R1 to the stored R2 is refused.
            Run("add Reservoir ID=R1", "add Reservoir ID=R2", "open ReservoirAssetInfoViewerApplet 2",
                "set Reservoir.ID R2", "rule DefaultUpdateRule");
            Assert.Equal(Exists, Requests("ValidationMessage").Single().Text);
            Run("set Reservoir.ID R9", "set Reservoir.DesignedByContractor.ContractorId NOPE", "rule DefaultUpdateRule");
            // The contractor refusal goes to the prefixed control ID.
            Assert.Equal("_ctl0_ebDesignedBy", Requests("ValidationMessage").Last().Target);
            Run("set Reservoir.DesignedByContractor.ContractorId  ", "rule DefaultUpdateRule");
            var stored = DataStore.List("Welririx.AssetManagement.Reservoir.Reservoir").Cast<Welririx.AssetManagement.Reservoir.Reservoir>().ToList();
            // Both reservoirs exist after the rename, with R1 now stored as R9.
            Assert.Equal(new[] { "R2", "R9" }, stored.Select(r => r.ID).OrderBy(s => s));
            // The blank designed-by contractor is stored with identity key 1.
            Assert.Equal(1, stored.Single(r => r.ID == "R9").DesignedByContractor.IdentityKey);
        }
    }
}
