/*
 * Checks, for each of six asset families, the inspection applets built on the family's prefix:
 * inspection type setup, lists and searches limited to one type, creating and updating inspections
 * with observations, detail popups and the inspection lookup. Every theory takes its rows from
 * Families, either directly or through ForEach, which puts the family prefix in front of each case
 * so one case list runs once per family. Tests drive the host with Run command strings. They then
 * read stored records through Stored and the host's outgoing requests through Requests. Several
 * tests need AssetAndType to have stored the asset and the inspection type, both with key 2,
 * before they open an applet.
 */
namespace Reservoir.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using Welririx.AssetManagement;
    using Welririx.Core.Business;
    using Xunit;

    public class InspectionTests : HostScript
    {
        /// <summary>
        /// Namespace prefix for every stored moniker and component class name; the family prefix
        /// and the class name follow it, as in NS + "RES" + "ServiceInspection".
        /// </summary>
        const string NS = "Welririx.AssetManagement.Reservoir.";

        /// <summary>Each family's prefix and asset type.</summary>
        static readonly object[][] Families = { new object[] { "RES", 102 }, new object[] { "RSB", 103 }, new object[] { "RSPL", 104 }, new object[] { "REMB", 105 }, new object[] { "RINS", 106 }, new object[] { "RMS", 107 } };

        /// <summary>
        /// Gives theories that take (prefix, asset type) the rows of Families unchanged, so each
        /// such test runs six times.
        /// </summary>
        public static IEnumerable<object[]> Family { get { return Families; } }

        /// <summary>Every case for every family's prefix.</summary>
        static IEnumerable<object[]> ForEach(params object[][] cases)
        {
            // Puts the prefix in front of each case, giving families × cases rows; TypeApplets
            // yields 6 × 5 = 30 rows, the first being ["RES", "ServiceInspTypeInfoApplet",
            // "InspTypes", 1]. Families is the outer loop, so all cases for one prefix come
            // together.
            return Families.SelectMany(f => cases.Select(c => new[] { f[0] }.Concat(c).ToArray()));
        }

        public static IEnumerable<object[]> TypeApplets
        {
            get
            {
                // Each case is an applet, the component ID it must hold and the record count
                // expected once it is opened on type key 2. The observations are CRK, saved with
                // the type, and SEEP, added for type 2, giving 2. SILT belongs to type 9 and must
                // not be counted.
                return ForEach(new object[] { "ServiceInspTypeInfoApplet", "InspTypes", 1 }, new object[] { "ServiceInspTypeObsInfoApplet", "InspTypeObservations", 2 },
                    new object[] { "ServiceInspTypeObsSevInfoApplet", "ObsSeverity", 1 }, new object[] { "ServiceInspIndexInfoApplet", "InspIndexes", 0 },
                    new object[] { "ServiceTypeDetailPageApplet", "DetailLinks", 0 });
            }
        }

        public static IEnumerable<object[]> Searches
        {
            get
            {
                // Each case is the applet to open, a blank code passed to Open when not null, and
                // the expected result text. CRK/LOW and SEEP/HIGH are seeded on type 2 and
                // SILT/MID on type 3, so SILT never appears. A trailing SEEP narrows the severity
                // search to that code. A code of two spaces on type 2 returns both severities, as
                // if no code were given.
                return ForEach(new object[] { "ServiceObsSearchApplet 2", null, "CRK, SEEP" }, new object[] { "ServiceObsSeveritySearchApplet 2 SEEP", null, "SEEP/HIGH" },
                    new object[] { "ServiceObsSeveritySearchApplet 2", null, "CRK/LOW, SEEP/HIGH" }, new object[] { "ServiceObsSeveritySearchApplet", "  ", "CRK/LOW, SEEP/HIGH" },
                    new object[] { "CompTypeSearchApplet", null, "GATE, PUMP" });
            }
        }

        public static IEnumerable<object[]> MissingRecords
        {
            get
            {
                // Each case names the create applet, the pipe-separated set commands and the save
                // rule. AssetAndType stores only asset key 2 and type key 2, so asset 9, type 9 or
                // inspection 9 refers to no record and the save must fail.
                return ForEach(new object[] { "CreateServiceInspApplet", "ServiceInsp.AssetKey 9|ServiceInsp.InspectionType.InspectionType 2", "SaveInspection" },
                    new object[] { "CreateServiceInspApplet", "ServiceInsp.AssetKey 2|ServiceInsp.InspectionType.InspectionType 9", "SaveInspection" },
                    new object[] { "CreateServiceInspObsApplet 9", "ServiceInspObservation.ObservationCode SEEP", "SaveObservation" });
            }
        }

        public static IEnumerable<object[]> Popups
        {
            get
            {
                // Each case is a popup applet, a component ID and the class name expected for that
                // component after the namespace and family prefix.
                return ForEach(new object[] { "ServiceDetailPopApplet", "ServiceInspDetail", "ServiceInspectionDetail" },
                    new object[] { "ServiceObsDetailPopApplet", "ServiceInspObservation", "ServiceInspectionObservation" },
                    new object[] { "CreateServiceTypeDetailApplet", "ServiceInspDetail", "ServiceInspectionDetail" });
            }
        }

        public static IEnumerable<object[]> Tabs
        {
            get
            {
                // Each case is the tab name used in the swap rule and the suffix of the user
                // control that tab loads.
                return ForEach(new object[] { "Information", "Info" }, new object[] { "Safety", "Safety" }, new object[] { "Attachments", "Attach" },
                    new object[] { "Comments", "Comments" }, new object[] { "Usage", "Usage" }, new object[] { "Schedules", "Schedules" });
            }
        }

        /// <summary>An asset of the family (asset key 2) and an inspection type of it (type key 2).</summary>
        void AssetAndType(string p)
        {
            // Finds the family's asset type by prefix; Single throws if the prefix is not in
            // Families.
            int assetType = (int)Families.Single(f => (string)f[0] == p)[1];
            // The RES family stores a Reservoir and every other family a plain Asset of its asset
            // type. The inspection type uses the same asset type and carries the instructions
            // "Walk" that the create test reads back.
            Run(p == "RES" ? "add Reservoir ID=A1" : "add Asset ID=A1 AssetType=" + assetType,
                "add " + p + "ServiceInspectionType Code=VIS AssetType=" + assetType + " Instructions=Walk");
        }

        /// <summary>
        /// Returns every stored record under NS plus the moniker as an array, so callers can use
        /// Single, Empty or Cast on it.
        /// </summary>
        object[] Stored(string moniker) { return DataStore.List(NS + moniker).ToArray(); }

        [Theory]
        [MemberData(nameof(Family))]
        public void InspectionTypeSetupStoresTheTypeWithItsObservationAndSeverity(string p, int assetType)
        {
            Run("open " + p + "InspectionTypeApplet");
            // Component IDs must appear in exactly this order.
            Assert.Equal(new[] { "ServInspTypeObs", "ServInspTypeSev", "ServiceInspType", "ServInspTypeComp" }, Host.Applet.CompList.IDs);
            // Fills one observation, one severity and one component type before saving, so each of
            // the four stored lists below holds exactly one record.
            Run("set ServiceInspType.Code VIS", "set ServInspTypeObs.ObservationCode CRK", "set ServInspTypeSev.SeverityCode HIGH",
                "set ServInspTypeComp.ComponentType.Code GATE", "rule SaveInspectionType");
            var type = (ServiceInspectionType)Stored(p + "ServiceInspectionType").Single();
            Assert.Equal(assetType, type.AssetType);
            // The stored observation points to the same inspection type key as the stored type.
            Assert.Equal(type.InspectionType, ((ServiceInspectionTypeObservation)Stored(p + "ServiceInspectionTypeObservation").Single()).InspectionType.InspectionType);
            var sev = (ServiceInspectionTypeObSeverity)Stored(p + "ServiceInspectionTypeObSeverity").Single();
            Assert.Equal("CRK", sev.ObservationDefinitionKey.ObservationCode);
            Assert.Equal("GATE", ((ServiceInspectionTypeComp)Stored(p + "ServiceInspectionTypeComp").Single()).ComponentType.Code);

            // These application codes are opened one after another, and the expected child applet
            // targets below follow the same order, so reordering either list breaks the match.
            string[] apps = { "SERVINSPINFO", "SERVINSPTYPEINFO", "SERVINSPTYPENDXINFO", "SERVINSPTYPEDETAIL", "SERVINSPTYPEOBSINFO",
                "SERVINSPTYPEOBSDETAIL", "SERVINSPTYPESEVINFO", "SERVINSPTYPECOMPINFO" };
            foreach (string app in apps) Run("rule OpenApplet " + app);
            Assert.Equal(new[] { "ServiceInspTypeInfoApplet", "ServInspTypeDetailApplet", "ServiceInspIndexInfoApplet", "ServiceTypeDetailPageApplet",
                "ServiceInspTypeObsInfoApplet", "ServiceInspTypeObsDetailApplet", "ServiceInspTypeObsSevInfoApplet", "ServiceInspCompInfoApplet" }
                .Select(a => NS + p + a), Requests("ChildApplet").Select(r => r.Target));
            // Every child applet gets the saved type's key as its only argument.
            Assert.All(Requests("ChildApplet"), r => Assert.Equal(new object[] { type.InspectionType }, r.Args));
        }

        [Theory]
        [MemberData(nameof(TypeApplets))]
        public void TypeAppletsOpenOnTheTypesRecords(string p, string applet, string id, int count)
        {
            // Saves type 2 with CRK and HIGH, adds SEEP for type 2 and SILT for type 9, then opens
            // the applet on key 2.
            Run("open " + p + "InspectionTypeApplet", "set ServiceInspType.Code VIS", "set ServInspTypeObs.ObservationCode CRK",
                "set ServInspTypeSev.SeverityCode HIGH", "rule SaveInspectionType", "add " + p + "ServiceInspectionTypeObservation InspectionType.InspectionType=2 ObservationCode=SEEP",
                "add " + p + "ServiceInspectionTypeObservation InspectionType.InspectionType=9 ObservationCode=SILT", "open " + p + applet + " 2");
            // The cast requires every component ID in TypeApplets to hold an
            // IInspectionCollection.
            Assert.Equal(count, ((IInspectionCollection)Host.Applet.CompList.GetByID(id)).Records.Count());
        }

        [Theory]
        [MemberData(nameof(Searches))]
        public void SearchesListOnlyTheTypesRecords(string p, string open, string blankCode, string found)
        {
            // Two component types for the CompTypeSearchApplet case, which lists them as "GATE,
            // PUMP".
            Run("add " + p + "ComponentType Code=GATE", "add " + p + "ComponentType Code=PUMP");
            foreach (string obs in new[] { "2 CRK LOW", "2 SEEP HIGH", "3 SILT MID" })
            {
                // Each entry splits into type key, observation code and severity code; the
                // severity points to its observation through that same pair of type key and code.
                string[] f = obs.Split(' ');
                Run("add " + p + "ServiceInspectionTypeObservation InspectionType.InspectionType=" + f[0] + " ObservationCode=" + f[1],
                    "add " + p + "ServiceInspectionTypeObSeverity ObservationDefinitionKey.InspectionType.InspectionType=" + f[0]
                    + " ObservationDefinitionKey.ObservationCode=" + f[1] + " SeverityCode=" + f[2]);
            }
            Run("open " + p + open);
            // Only the blank-code case reopens the applet, with type key 2 and a code of two
            // spaces.
            if (blankCode != null) Host.Applet.Open(2, blankCode);
            Run("rule PerformSearch");
            // Exactly one search result request is expected, and its text joins codes or
            // code/severity pairs with ", ".
            Assert.Equal(found, Requests("SearchResults").Single().Text);
        }

        [Theory]
        [MemberData(nameof(Family))]
        public void CreateStoresANewInspectionWithItsObservation(string p, int assetType)
        {
            AssetAndType(p);
            Run("open " + p + "CreateServiceInspApplet");
            // Component IDs of the create applet, in order; ServiceInspObservations must be the
            // family's own collection class, which the next assertion checks.
            Assert.Equal(new[] { "ServiceInsp", "IndexHistories", "ServiceInspType", "ServiceInspObservations", "ServiceInspObservation" }, Host.Applet.CompList.IDs);
            Assert.Equal(NS + p + "ServiceInspectionObservationCollection", Host.Applet.CompList.GetByID("ServiceInspObservations").GetType().FullName);
            // Sets asset 2 and type 2 from AssetAndType, asks for the severity search on CRK, then
            // saves.
            Run("set ServiceInsp.AssetKey 2", "set ServiceInsp.InspectionType.InspectionType 2", "set ServiceInspObservation.ObservationCode CRK",
                "rule OpenApplet SEVERSEARCH", "rule SaveInspection");
            var insp = (ServiceInspection)Stored(p + "ServiceInspection").Single();
            // The first inspection gets number 2, and its type carries the family's asset type.
            Assert.Equal(new[] { 2, 2, 2, assetType }, new[] { insp.InspectionNumber, insp.AssetKey, insp.InspectionType.InspectionType, insp.InspectionType.AssetType });
            // The severity search child applet gets the inspection type key and the observation
            // code.
            Assert.Equal(new object[] { 2, "CRK" }, Requests("ChildApplet").First().Args);
            // After saving, the last child applet opened is the update applet.
            Assert.Equal(NS + p + "UpdateServiceInspApplet", Requests("ChildApplet").Last().Target);
            // Adds a second observation to inspection 2 through its own create applet.
            Run("open " + p + "CreateServiceInspObsApplet 2", "set ServiceInspObservation.ObservationCode SEEP", "rule SaveObservation");
            Assert.Equal(new[] { "2 CRK", "2 SEEP" }, Stored(p + "ServiceInspectionObservation").Cast<ServiceInspectionObservation>().Select(o => o.InspectionNumber + " " + o.ObservationCode));
            Run("open " + p + "OpenInstructionApplet 2");
            // The instructions come from the type stored by AssetAndType.
            Assert.Equal("Walk", Requests("Instructions").Single().Text);
        }

        [Theory]
        [MemberData(nameof(MissingRecords))]
        public void CreatingForAMissingAssetTypeOrInspectionStoresNothing(string p, string open, string sets, string rule)
        {
            AssetAndType(p);
            Run("open " + p + open);
            // Turns "ServiceInsp.AssetKey 9|…" into one set command per part, all sent in a single
            // Run call.
            Run(sets.Split('|').Select(s => "set " + s).ToArray());
            // Run's output must contain "No data found" when the save points to a missing record.
            Assert.Contains("No data found", Run("rule " + rule));
            // A failed save must store neither inspections nor observations.
            Assert.Empty(Stored(p + "ServiceInspection"));
            Assert.Empty(Stored(p + "ServiceInspectionObservation"));
        }

        [Theory]
        [MemberData(nameof(Popups))]
        public void DetailPopupsOpenWithTheirComponents(string p, string applet, string id, string cls)
        {
            Run("open " + p + applet);
            // Compares the full type name, so the component must be the family's own class.
            Assert.Equal(NS + p + cls, Host.Applet.CompList.GetByID(id).GetType().FullName);
        }

        [Theory]
        [MemberData(nameof(Tabs))]
        public void UpdateFillsEachTabAndStoresChanges(string p, string tab, string control)
        {
            AssetAndType(p);
            // Stores an inspection on asset 2 and type 2, opens the update applet on inspection 2
            // and swaps the chosen tab into tab1.
            Run("add " + p + "ServiceInspection AssetKey=2 InspectionType.InspectionType=2", "open " + p + "UpdateServiceInspApplet 2",
                "rule tpInsp:SwapRule_" + tab + " tab1");
            // The update applet loads the type record with code VIS.
            Assert.Equal("VIS", ((ServiceInspectionType)Host.Applet.CompList.GetByID("ServiceInspType")).Code);
            var fill = Requests("FillTab").Single();
            // FillTab carries the tab control ID tpInsp as its only argument.
            Assert.Equal("tpInsp", fill.Args.Single());
            Assert.EndsWith("/" + p + "UpdateServiceInsp_" + control + ".ascx", fill.Text);
            // Only the Usage tab refreshes a grid, exactly once; the other five refresh none.
            Assert.Equal(tab == "Usage" ? 1 : 0, Requests("GridRefresh").Length);
            // Saving after the tab swap still stores the edited description.
            Run("set ServiceInsp.Description New", "rule SaveInspection");
            Assert.Equal("New", ((ServiceInspection)Stored(p + "ServiceInspection").Single()).Description);
        }

        [Theory]
        [MemberData(nameof(Family))]
        public void LookupListsTheFamilysInspectionsAndDeletesByNumber(string p, int assetType)
        {
            AssetAndType(p);
            // Asset X gets the next family's asset type, with 107 wrapping round to 102, so it
            // never matches this family. Inspections 2 and 3 go to asset key 2 and inspection 4 to
            // asset key 3.
            Run("add Asset ID=X AssetType=" + (assetType == 107 ? 102 : assetType + 1), "add " + p + "ServiceInspection AssetKey=2",
                "add " + p + "ServiceInspection AssetKey=2", "add " + p + "ServiceInspection AssetKey=3", "open " + p + "LookupServiceInspApplet", "rule PerformSearch");
            // Only inspections 2 and 3, on this family's asset, are listed; inspection 4 is left
            // out because of its asset's type.
            Assert.Equal("2, 3", Requests("SearchResults").Single().Text);
            Run("rule DeleteSelected 3");
            // Deleting the same number again finds no record.
            Assert.Contains("No data found", Run("rule DeleteSelected 3"));
            // Inspections 2 and 4 remain, so only inspection 3 was deleted.
            Assert.Equal(new[] { 2, 4 }, Stored(p + "ServiceInspection").Cast<ServiceInspection>().Select(i => i.InspectionNumber));
        }
    }
}
