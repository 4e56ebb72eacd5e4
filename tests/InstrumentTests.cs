/*
 * Checks the reservoir instrument create applet, info viewer and lookup against the rules they
 * enforce: unique IDs, known contractors, and positions that fit the asset location stored at the
 * chosen address. Setup stores one contractor, two addresses and a location with at most three
 * positions at address 3. Create fills ID, address and position on a create applet, and most tests
 * call both, in that order, before running a rule. Results are read from stored instruments
 * through Stored and from host requests such as ValidationMessage, ModalWindow and PageCommand.
 * The location popups decide whether the location's area and map number, the instrument's own data
 * or a mix of them is stored.
 */
namespace Reservoir.Tests
{
    using System.Linq;
    using Welririx.AssetManagement.Reservoir;
    using Welririx.Core.Business;
    using Xunit;

    public class InstrumentTests : HostScript
    {
        /// <summary>
        /// Moniker of stored instruments; Stored filters this list by ID.
        /// </summary>
        const string Moniker = "Welririx.AssetManagement.Reservoir.ReservoirInstrument";
        /// <summary>
        /// These message texts are compared word for word with the host's requests, so a change in
        /// the applet's wording must be repeated here.
        /// </summary>
        const string Exists = "An asset with this ID already exists.";
        const string BadContractor = "The contractor ID does not match any contractor.";
        const string NoPosition = "No position was found at this address.";
        const string ExceedsMax = "The position exceeds the highest position at this address.";
        const string Occupied = "Another asset already holds this position at this address.";
        const string NotValid = "The position is not valid.";

        /// <summary>Contractor C7 (key 2), addresses 2 and 3; address 3 has an instrument location: 3 positions, area NORTH, map M9.</summary>
        void Setup()
        {
            // Address keys 2 and 3 come from the two plain Address adds. The location ties address
            // 3 and asset type 106 to a highest position of 3, area NORTH and map M9.
            Run("add Welririx.Resources.ContactIdentity ContractorId=C7",
                "add Welririx.Property.Address", "add Welririx.Property.Address",
                "add Welririx.AssetManagement.AssetLocation Address.AddressKey=3 AssetType.AssetType=106 Position=3 Area=NORTH MapNumber=M9");
        }

        /// <summary>Opens the create applet on a new instrument with this ID, address and position.</summary>
        void Create(string id, int address, int position)
        {
            Run("open ReservoirInstrumentApplet", "set ReservoirInstrument.ID " + id,
                "set ReservoirInstrument.Address.AddressKey " + address, "set ReservoirInstrument.Position " + position);
        }

        static ReservoirInstrument Stored(string id)
        {
            // SingleOrDefault returns null when no instrument has the ID, which the refusal tests
            // assert, and throws if two share it.
            return DataStore.List(Moniker).Cast<ReservoirInstrument>().SingleOrDefault(i => i.ID == id);
        }

        string PositionMessage()
        {
            // EndsWith matches EBPosition and also prefixed targets such as _ctl0_EBPosition.
            return Requests("ValidationMessage").Single(r => r.Target.EndsWith("EBPosition")).Text;
        }

        [Fact]
        public void NextStepRefusesAStoredUnitID()
        {
            // I1 is already stored, so the next step must show the duplicate message on EBUnitID
            // and not navigate.
            Run("add ReservoirInstrument ID=I1", "open ReservoirInstrumentApplet", "set ReservoirInstrument.ID I1", "rule OnNextFromCreateAsset");
            Assert.Equal(Exists, Requests("ValidationMessage").Single(r => r.Target == "EBUnitID").Text);
            Assert.Empty(Requests("Navigate"));
        }

        /// <summary>
        /// Address 2 has no location: position 0 moves on, while position 1 already exceeds the
        /// highest position. At address 3 (highest position 3), 4 exceeds, 2 is free and 1 is held
        /// by TAKEN. 0 and -1 are not valid, so valid positions there run from 1 to 3.
        /// </summary>
        [Theory]
        [InlineData(2, 0, null)]
        [InlineData(2, 1, ExceedsMax)]
        [InlineData(3, 4, ExceedsMax)]
        [InlineData(3, 2, null)]
        [InlineData(3, 1, Occupied)]
        [InlineData(3, 0, NotValid)]
        [InlineData(3, -1, NotValid)]
        public void NextStepChecksThePositionAgainstTheAssetLocation(int address, int position, string message)
        {
            Setup();
            // ELSEWHERE sits at address 2 with no position set, yet position 0 there still passes;
            // TAKEN holds position 1 at address 3.
            Run("add ReservoirInstrument ID=ELSEWHERE Address.AddressKey=2", "add ReservoirInstrument ID=TAKEN Address.AddressKey=3 Position=1");
            Create("I1", address, position);
            Run("rule OnNextFromCreateAsset");
            // A null message means the step succeeds and navigates exactly once.
            if (message == null) Assert.Single(Requests("Navigate"));
            else
            {
                Assert.Empty(Requests("Navigate"));
                Assert.Equal(message, PositionMessage());
            }
        }

        [Fact]
        public void SavingWithoutAnAddressStoresAtOnceAndOpensTheStatusApplet()
        {
            Setup();
            // With no address set, the pre-save rule stores at once and opens no location popup;
            // contractor C7 resolves to identity key 2.
            Run("open ReservoirInstrumentApplet", "set ReservoirInstrument.ID I1", "set ReservoirInstrument.ReadByContractor.ContractorId C7", "rule PreSaveRule");
            ReservoirInstrument stored = Stored("I1");
            Assert.Empty(Requests("ModalWindow"));
            Assert.Equal(2, stored.ReadByContractor.IdentityKey);
            // Status applet arguments: a flag, the new asset key, the added message, the ID, the
            // viewer applet class and the key again.
            Assert.Equal(new object[] { true, stored.AssetKey, "The asset was added.", "I1", "Welririx.AssetManagement.Reservoir.ReservoirInstrumentInfoViewerApplet", stored.AssetKey },
                Requests("ChildApplet").Single().Args);
        }

        [Theory]
        [InlineData("OnAssetLocationPopupYes", "NORTH", "M9")]
        [InlineData("OnAssetLocationPopupNo", "", "")]
        public void FirstPopupYesCopiesTheLocationAndNoKeepsNoneEvenAfterAnEarlierYes(string button, string area, string map)
        {
            Setup();
            // I1 already exists, so the first Yes runs into the duplicate check.
            Run("add ReservoirInstrument ID=I1");
            Create("I1", 3, 1);
            // Address 3 has a location and the instrument has no area of its own, so the first
            // popup opens.
            Run("rule PreSaveRule");
            Assert.EndsWith("/AssetLocationPopup.aspx", Requests("ModalWindow").Single().Target);
            Run("rule OnAssetLocationPopupYes");
            // That Yes fails with the duplicate message box.
            Assert.Equal(Exists, Requests("MessageBox").Single().Text);
            // Retrying as I2 opens the popup again. No must store a blank area and map even though
            // Yes was pressed earlier.
            Run("set ReservoirInstrument.ID I2", "rule PreSaveRule", "rule " + button);
            Assert.Equal(area, Stored("I2").Area.Code);
            Assert.Equal(map, Stored("I2").MapNumber);
        }

        /// <summary>
        /// With its own area OWN, the instrument gets the second popup. Button 1 keeps OWN and
        /// takes the empty map from the location, button 2 takes NORTH and M9, and button 3 keeps
        /// only the instrument's own data.
        /// </summary>
        [Theory]
        [InlineData("OnAssetLocationPopup2Button1", "OWN", "M9")]
        [InlineData("OnAssetLocationPopup2Button2", "NORTH", "M9")]
        [InlineData("OnAssetLocationPopup2Button3", "OWN", "")]
        public void SecondPopupMergesOverwritesOrKeepsTheInstrumentsData(string button, string area, string map)
        {
            Setup();
            Create("I1", 3, 1);
            Run("set ReservoirInstrument.Area.Code OWN", "rule PreSaveRule");
            Assert.EndsWith("/AssetLocationPopup2.aspx", Requests("ModalWindow").Single().Target);
            Run("rule " + button);
            Assert.Equal(area, Stored("I1").Area.Code);
            Assert.Equal(map, Stored("I1").MapNumber);
        }

        [Fact]
        public void SavingAtAnAddressWithoutALocationOffersNoneLoadedBefore()
        {
            Setup();
            // Position 99 at address 3 fails the first next step after the location of address 3
            // has been looked up. The instrument then moves to address 2 with position 0.
            Create("I1", 3, 99);
            Run("rule OnNextFromCreateAsset", "set ReservoirInstrument.Address.AddressKey 2", "set ReservoirInstrument.Position 0",
                "rule OnNextFromCreateAsset", "rule PreSaveRule");
            // No popup, and area and map stay blank, so the location of address 3 is not reused at
            // address 2.
            Assert.Empty(Requests("ModalWindow"));
            Assert.Equal(new object[] { 2, "", "" }, new object[] { Stored("I1").Address.AddressKey, Stored("I1").Area.Code, Stored("I1").MapNumber });
        }

        [Fact]
        public void SaveRefusesADuplicateIDAndUnknownContractors()
        {
            Setup();
            Run("add ReservoirInstrument ID=I1");
            Create("I1", 0, 0);
            Run("rule FinishRule");
            Assert.Equal(Exists, Requests("MessageBox").Single().Text);
            // With the ID renamed, the unknown read-by contractor NOPE fails on ebReadBy; setting
            // it to C7 moves the failure to ebServiceBy.
            Run("set ReservoirInstrument.ID I2", "set ReservoirInstrument.ReadByContractor.ContractorId NOPE", "rule FinishRule");
            Assert.Equal(BadContractor, Requests("ValidationMessage").Single(r => r.Target == "ebReadBy").Text);
            Run("set ReservoirInstrument.ReadByContractor.ContractorId C7", "set ReservoirInstrument.ServicedByContractor.ContractorId NOPE", "rule FinishRule");
            Assert.Equal(BadContractor, Requests("ValidationMessage").Single(r => r.Target == "ebServiceBy").Text);
            // No step of this sequence stores I2.
            Assert.Null(Stored("I2"));
        }

        [Theory]
        [InlineData(2, 1, NoPosition)]
        [InlineData(3, 4, ExceedsMax)]
        [InlineData(3, 1, Occupied)]
        [InlineData(3, 0, NotValid)]
        public void SaveShowsAStoringRefusalOnThePosition(int address, int position, string message)
        {
            Setup();
            Run("add ReservoirInstrument ID=TAKEN Address.AddressKey=3 Position=1");
            Create("I1", address, position);
            Run("rule FinishRule");
            // This refusal reaches the page as a SetValidationMsg command with control ID and
            // message, not as a ValidationMessage request.
            Assert.Equal(new object[] { "EBPosition", message }, Requests("PageCommand").Single(r => r.Target == "SetValidationMsg").Args);
            Assert.Null(Stored("I1"));
        }

        [Theory]
        [InlineData("ReservoirInstrumentApplet", "")]
        [InlineData("ReservoirInstrumentInfoViewerApplet", " 2")]
        public void ChoosingAnAddressMarksThePositionRequiredWhereALocationExists(string applet, string key)
        {
            Setup();
            // Closes the address popup first on address 3, which has a location, then on address
            // 2, which has none.
            Run("add ReservoirInstrument ID=I1", "open " + applet + key, "rule OnAddressPopupClosed 3", "rule OnAddressPopupClosed 2");
            var commands = Requests("PageCommand").Where(r => r.Target == "SetControlAttribute").ToArray();
            // The third argument of each SetControlAttribute sets EBPosition as required: true for
            // address 3, false for address 2.
            Assert.Equal(new object[] { true, false }, commands.Select(c => c.Args[2]));
            Assert.All(commands, c => Assert.EndsWith("EBPosition", (string)c.Args[0]));
        }

        [Theory]
        [InlineData("ReservoirInstrumentApplet", "")]
        [InlineData("ReservoirInstrumentInfoViewerApplet", " 2")]
        public void PickingAContractorWritesItsIDUnlessNoneIsChosen(string applet, string key)
        {
            Run("add Welririx.Resources.ContactIdentity ContractorId=C7", "add ReservoirInstrument ID=I1",
                "open " + applet + key, "control ebReadBy C", "rule OnSelectReadBy");
            var call = Requests("ChildApplet").Single();
            Assert.Equal("Welririx.Resources.ContractorLookupApplet", call.Target);
            Assert.Equal(new object[] { "C" }, call.Args);
            // Closing with -1 leaves the typed C in place.
            Run("close -1");
            Assert.Equal("C", Host.Applet.GetControlValContaining("ebReadBy"));
            // Closing with 2, the identity key of C7, writes C7 into ebServiceBy.
            Run("rule OnSelectServiceBy", "close 2");
            Assert.Equal("C7", Host.Applet.GetControlValContaining("ebServiceBy"));
        }

        [Fact]
        public void DuplicatingAnInstrumentGivesTheNewOneItsOwnConstants()
        {
            // I1 (key 2) owns two constants; duplicating it and finishing as I2 must give I2 the
            // same two.
            Run("add ReservoirInstrument ID=I1",
                "add ReservoirInstConst owner=ReservoirInstrument:2:ReservoirInstConstants Name=K1 Value=1.5",
                "add ReservoirInstConst owner=ReservoirInstrument:2:ReservoirInstConstants Name=K2 Value=2",
                "open ReservoirInstrumentApplet", "rule DuplicateAsset 2", "set ReservoirInstrument.ID I2", "rule FinishRule");
            // Four constant records show that I2's constants are new records and not the two that
            // I1 owns.
            Assert.Equal(4, Count("Welririx.AssetManagement.Reservoir.ReservoirInstConst"));
            foreach (string id in new[] { "I1", "I2" })
                Assert.Equal(new[] { "K1 1.5", "K2 2" }, Stored(id).ReservoirInstConstants.Cast<ReservoirInstConst>().Select(c => c.Name + " " + c.Value));
        }

        [Fact]
        public void LookupListsMatchingInstrumentsOnly()
        {
            // Instrument I2 and a Reservoir also named I1 must not appear; the result holds only
            // the key and ID of instrument I1.
            Run("add ReservoirInstrument ID=I1", "add ReservoirInstrument ID=I2", "add Reservoir ID=I1",
                "open LookupReservoirInstrument", "set ReservoirInstrument.ID I1", "rule PerformSearch");
            Assert.Equal("2 I1", Requests("SearchResults").Single().Text);
        }

        [Theory]
        [InlineData("Rule_swpLocation", "RINSViewer_Location.ascx")]
        [InlineData("Rule_swpStructural", "RINSViewer_Structural.ascx")]
        [InlineData("Rule_swpAssociated", "RINSViewer_Associated.ascx")]
        [InlineData("Rule_swpCalcConstant", "RINSViewer_CalcConstant.ascx")]
        [InlineData("Rule_swpNamePlate", "RINSViewer_NamePlate.ascx")]
        [InlineData("Rule_swpPerfInds", "RINSViewer_PerfInds.ascx")]
        [InlineData("Rule_swpHistory", "RINSViewer_History.ascx")]
        [InlineData("Rule_swpAttach", "RINSViewer_Attachment.ascx")]
        [InlineData("Rule_swpComments", "RINSViewer_Comments.ascx")]
        public void ViewerOpensTheStoredInstrumentWithItsLocationAndFillsTabs(string rule, string control)
        {
            Setup();
            // The tab rule name comes after the tab strip ID tp and before the target tab tabX.
            Run("add ReservoirInstrument ID=I1 Address.AddressKey=3 Position=1", "open ReservoirInstrumentInfoViewerApplet 2", "rule tp:" + rule + " tabX");
            Assert.EndsWith("/ReservoirInstrument/ReservoirInstrumentInfoViewer.aspx", Requests("Window").Single().Target);
            Assert.Equal("I1", ((IReservoirInstrument)Host.Applet.CompList.GetByID("ReservoirInstrument")).ID);
            // The viewer loads the location of the instrument's address 3, area NORTH.
            Assert.Equal("NORTH", ((Welririx.AssetManagement.IAssetLocation)Host.Applet.CompList.GetByID("AssetLocation")).Area);
            var fill = Requests("FillTab").Single();
            Assert.Equal("tabX", fill.Target);
            Assert.EndsWith("/ReservoirInstrument/" + control, fill.Text);
        }

        /// <summary>
        /// Without an own area the first info popup opens, with OWN the second; each button gives
        /// the same result as at creation.
        /// </summary>
        [Theory]
        [InlineData("", "AssetLocationInfoPopup.aspx", "OnAssetLocationInfoPopupYes", "NORTH", "M9")]
        [InlineData("", "AssetLocationInfoPopup.aspx", "OnAssetLocationInfoPopupNo", "", "")]
        [InlineData("OWN", "AssetLocationInfoPopup2.aspx", "OnAssetLocationInfoPopup2Button1", "OWN", "M9")]
        [InlineData("OWN", "AssetLocationInfoPopup2.aspx", "OnAssetLocationInfoPopup2Button2", "NORTH", "M9")]
        [InlineData("OWN", "AssetLocationInfoPopup2.aspx", "OnAssetLocationInfoPopup2Button3", "OWN", "")]
        public void MovingToAnAddressWithALocationAsksWhichDataToStore(string ownArea, string popup, string button, string area, string map)
        {
            Setup();
            // I1 starts at address 2 and moves to address 3, position 2, with the case's own area;
            // a blank ownArea sets the code to empty.
            Run("add ReservoirInstrument ID=I1 Address.AddressKey=2", "open ReservoirInstrumentInfoViewerApplet 2",
                "set ReservoirInstrument.Address.AddressKey 3", "set ReservoirInstrument.Position 2",
                "set ReservoirInstrument.Area.Code " + ownArea, "rule PreUpdateRule");
            Assert.EndsWith("/" + popup, Requests("ModalWindow").Single().Target);
            Run("rule " + button);
            ReservoirInstrument stored = Stored("I1");
            // Address and position are stored for every button; only area and map depend on the
            // choice.
            Assert.Equal(new object[] { 3, 2, area, map }, new object[] { stored.Address.AddressKey, stored.Position, stored.Area.Code, stored.MapNumber });
        }

        [Fact]
        public void MovingToAnAddressWithoutALocationStoresTheInstrumentsOwnData()
        {
            Setup();
            // Moves to address 2, which has no location, with position 0.
            Run("add ReservoirInstrument ID=I1 Address.AddressKey=3 Position=1 Area.Code=OWN", "open ReservoirInstrumentInfoViewerApplet 2",
                "set ReservoirInstrument.Address.AddressKey 2", "set ReservoirInstrument.Position 0", "rule PreUpdateRule");
            Assert.Empty(Requests("ModalWindow"));
            Assert.Equal(new object[] { 2, "OWN" }, new object[] { Stored("I1").Address.AddressKey, Stored("I1").Area.Code });
        }

        [Fact]
        public void UpdateStoresChangesAndRefusesDuplicatesUnknownContractorsAndBadPositions()
        {
            Setup();
            // Renaming I1 to I2 in the viewer clashes with the stored I2.
            Run("add ReservoirInstrument ID=I1", "add ReservoirInstrument ID=I2", "open ReservoirInstrumentInfoViewerApplet 2",
                "set ReservoirInstrument.ID I2", "rule PreUpdateRule");
            Assert.Equal(Exists, Requests("ValidationMessage").Single(r => r.Target == "EBUnitID").Text);
            // From here DefaultUpdateRule reports on control IDs prefixed with _ctl0_.
            Run("set ReservoirInstrument.ID I9", "set ReservoirInstrument.ReadByContractor.ContractorId NOPE", "rule DefaultUpdateRule");
            Assert.Equal(BadContractor, Requests("ValidationMessage").Single(r => r.Target == "_ctl0_ebReadBy").Text);
            // A blank contractor ID clears read-by, so the next check is reached.
            Run("set ReservoirInstrument.ReadByContractor.ContractorId  ", "set ReservoirInstrument.ServicedByContractor.ContractorId NOPE", "rule DefaultUpdateRule");
            Assert.Equal(BadContractor, Requests("ValidationMessage").Single(r => r.Target == "_ctl0_ebServiceBy").Text);
            // With both contractors blank, position 1 at an address without a location gives
            // NoPosition.
            Run("set ReservoirInstrument.ServicedByContractor.ContractorId  ", "set ReservoirInstrument.Position 1", "rule DefaultUpdateRule");
            Assert.Equal(NoPosition, Requests("ValidationMessage").Single(r => r.Target == "_ctl0_EBPosition").Text);
            // None of the refused updates stored the rename to I9.
            Assert.Null(Stored("I9"));
            // Position 0 passes, and PreUpdateRule stores I9.
            Run("set ReservoirInstrument.Position 0", "rule PreUpdateRule");
            // The read-by contractor left blank above is stored with identity key 1, not the 2 of
            // C7.
            Assert.Equal(1, Stored("I9").ReadByContractor.IdentityKey);
            // I2 is still stored after I1 was renamed.
            Assert.NotNull(Stored("I2"));
        }
    }
}
