/*
 * Runs the web flow that creates a new reservoir instrument asset. SetDefaultValues registers a
 * fresh instrument and an asset-location component in CompList. The create step checks the unit ID
 * and the requested position against the asset location stored for the instrument's address. The
 * save step compares the instrument's location fields with that asset location and either finishes
 * at once or opens a modal popup. Each popup handler sets the location flags and closes into
 * FinishRule, which validates contractors, optionally merges the location data, adds the asset and
 * opens a status applet. The location key and both flags are written to applet state so FinishRule
 * sees the choice made in the popup.
 */
using System;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Search;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Controls.Grids;
using Welririx.UI.Web.Controls.Grids.GridCell;
using Welririx.Resources;
using Welririx.Property;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Inherits the shared asset-creation flow from AssetManagementApplet and overrides its hooks
    /// for the reservoir instrument type.
    /// </summary>
    public class ReservoirInstrumentApplet : AssetManagementApplet
    {
        /// <summary>
        /// Key under which the instrument component is stored in CompList, and the common ID that
        /// scopes the position-occupancy search.
        /// </summary>
        private const string m_RESERVOIRINSTRUMENT = "ReservoirInstrument";
        /// <summary>
        /// Monikers passed to NewComponent to build the instrument, asset-location,
        /// location-history, asset and address components.
        /// </summary>
        private const string m_RESERVOIRINSTRUMENTMoniker = "Welririx.AssetManagement.Reservoir.ReservoirInstrument";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";
        /// <summary>
        /// Asset type code passed to base InitialLoad and stamped on every asset-location lookup,
        /// so only location records for this asset type match.
        /// </summary>
        private const int m_AssetType = 106;

        /// <summary>
        /// Key of the asset location found for the instrument's address in PreSaveRule; InitialLoad
        /// uses it to reload that location when a popup page opens.
        /// </summary>
        private int m_AssetLocationKey;
        /// <summary>
        /// When true, FinishRule calls UseAssetLocInfo before adding the asset.
        /// </summary>
        private bool m_UseAssetLocInfo;
        /// <summary>
        /// Chooses how UseAssetLocInfo applies the location: true overwrites every location field,
        /// false fills only the fields left empty or zero.
        /// </summary>
        private bool m_UseOnlyAssetLocInfo;

        /// <summary>
        /// Returns the same key as m_RESERVOIRINSTRUMENT, so OnAddressPopupClosed, which uses that
        /// constant directly, reaches the same CompList entry.
        /// </summary>
        protected override string m_ASSET { get { return m_RESERVOIRINSTRUMENT; } }

        public override string CreatePageURL
        {
            get { return base.PagePath + "/ReservoirInstrument/CreateReservoirInstrumentAsset.aspx"; }
        }

        public override string AddPageURL
        {
            get { return base.PagePath + "/ReservoirInstrument/ReservoirInstrumentAdd.aspx"; }
        }

        #region custom methods

        /// <summary>
        /// Loads a fresh instrument by the given ID and treats any outcome other than no-data-found
        /// as existing, so a failed load also counts as a taken ID.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result = Result.Success;
            IReservoirInstrument oCompInst = (IReservoirInstrument)NewComponent(m_RESERVOIRINSTRUMENTMoniker);
            oCompInst.ID = UnitID;
            result = oCompInst.LoadByID();
            return !(result.IsNoDataFound);
        }

        /// <summary>
        /// Declining the location data clears the flag, so FinishRule saves the instrument as
        /// entered whatever was chosen before.
        /// </summary>
        public Result OnAssetLocationPopupNo()
        {
            m_UseAssetLocInfo = false;
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Accepts the popup shown when the instrument has no location data of its own;
        /// full-overwrite mode copies every field from the asset location.
        /// </summary>
        public Result OnAssetLocationPopupYes()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = true;
            return CloseModalView("FinishRule");
        }
        #endregion

        #region standard event handlers
        /// <summary>
        /// Closes the modal view without naming FinishRule, unlike the popup handlers below.
        /// </summary>
        public override Result DefaultCancelRule()
        {
            return CloseModalView(false);
        }

        /// <summary>
        /// First button of the mismatch popup: merge mode, so only the instrument's empty or zero
        /// location fields are filled from the asset location.
        /// </summary>
        public Result OnAssetLocationPopup2Button1()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = false;
            return CloseModalView("FinishRule");
        }
        /// <summary>
        /// Second button of the mismatch popup: the asset location replaces all of the instrument's
        /// location fields.
        /// </summary>
        public Result OnAssetLocationPopup2Button2()
        {
            m_UseAssetLocInfo = true;
            m_UseOnlyAssetLocInfo = true;
            return CloseModalView("FinishRule");
        }
        /// <summary>
        /// Third button of the mismatch popup: the location data is not applied and the instrument
        /// is saved with the values entered.
        /// </summary>
        public Result OnAssetLocationPopup2Button3()
        {
            m_UseAssetLocInfo = false;
            return CloseModalView("FinishRule");
        }

        /// <summary>
        /// Copies the instrument's location fields into the edit boxes of the mismatch popup so the
        /// user can compare them with the asset location; any box not on the page is skipped.
        /// </summary>
        private Result LoadData()
        {
            Result result = Result.Success;

            IReservoirInstrument o = (IReservoirInstrument)CompList.GetByID(m_ASSET);
            if (o != null)
            {
                EditBox EBEquipArea = (EditBox)FindControl("EBEquipArea");
                if (EBEquipArea != null)
                {
                    EBEquipArea.Text = o.Area.Code;
                }
                EditBox EBEquipSubArea = (EditBox)FindControl("EBEquipSubArea");
                if (EBEquipSubArea != null)
                {
                    EBEquipSubArea.Text = o.SubArea.Code;
                }
                EditBox EBEquipDistrict = (EditBox)FindControl("EBEquipDistrict");
                if (EBEquipDistrict != null)
                {
                    EBEquipDistrict.Text = o.District.Code;
                }
                EditBox EBEquipLocation = (EditBox)FindControl("EBEquipLocation");
                if (EBEquipLocation != null)
                {
                    EBEquipLocation.Text = o.Location.Code;
                }
                EditBox EBEquipMapNumber = (EditBox)FindControl("EBEquipMapNumber");
                if (EBEquipMapNumber != null)
                {
                    EBEquipMapNumber.Text = o.MapNumber;
                }
                EditBox EBEquipParcel = (EditBox)FindControl("EBEquipParcel");
                if (EBEquipParcel != null)
                {
                    EBEquipParcel.Text = o.Parcel.ParcelID;
                }
                EditBox EBEquipXCoord = (EditBox)FindControl("EBEquipXCoord");
                if (EBEquipXCoord != null)
                {
                    // Coordinates are numeric on the instrument and are shown as their ToString
                    // text.
                    EBEquipXCoord.Text = o.XCoordinate.ToString();
                }
                EditBox EBEquipYCoord = (EditBox)FindControl("EBEquipYCoord");
                if (EBEquipYCoord != null)
                {
                    EBEquipYCoord.Text = o.YCoordinate.ToString();
                }
                EditBox EBEquipZCoord = (EditBox)FindControl("EBEquipZCoord");
                if (EBEquipZCoord != null)
                {
                    EBEquipZCoord.Text = o.ZCoordinate.ToString();
                }
            }

            return result;
        }

        /// <summary>
        /// Runs after the base defaults; both components are created only when no instrument is
        /// registered yet, so a later request reuses the existing ones.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            //Create new Reservoir Instrument if not exists
            if (CompList.GetByID(m_ASSET) == null)
            {
                IReservoirInstrument reservoirInstrument = 
                    (IReservoirInstrument)ServerApplication.NewComponent(m_RESERVOIRINSTRUMENTMoniker, null, base.CurrentUser);
                if (reservoirInstrument != null)
                {
                    // Collections are processed recursively and AutoLoad is off, so the new
                    // instrument is not loaded from storage before AddAsset.
                    reservoirInstrument.ProcessCollectionsRecursively = true;
                    reservoirInstrument.AutoLoad = false;
                    CompList.Add(reservoirInstrument, m_ASSET);
                }
                // The asset-location component is created only alongside a new instrument and is
                // registered under the fixed key "AssetLocation" used by the other methods.
                IAssetLocation assetLocation =
                    (IAssetLocation)NewComponent(m_ASSETLOCATIONMoniker);
                if (assetLocation != null)
                {
                    CompList.Add(assetLocation, "AssetLocation");
                }
            }
            return result;
        }

        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            SetViewTabTitle(this.GetLocalString("CreateAssetTitle"));

            // Length units feed elevation, chainage and offset; time units feed expected life and
            // MTBF. Each load result is added into the running result.
            result += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbChainageUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbOffsetUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
            result += LoadUOMDropDownBox("ddbMtbfUOM", "TIME");

            // On the popups the asset location is reloaded by the key saved in PreSaveRule, since
            // the component is filled anew on each visit to these pages.
            if (Page.ViewPage == "AssetLocationPopup.aspx")
            {
                IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                if (assetLocation != null)
                {
                    assetLocation.AssetLocationKey = m_AssetLocationKey;
                    result += assetLocation.LoadByKey();
                }
            }
            // The mismatch popup also needs the instrument's own values shown beside the location,
            // so LoadData runs after the location is loaded.
            if (Page.ViewPage == "AssetLocationPopup2.aspx")
            {
                IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                if (assetLocation != null)
                {
                    assetLocation.AssetLocationKey = m_AssetLocationKey;
                    result += assetLocation.LoadByKey();
                }
                result = this.LoadData();
            }
            // Base loading runs last for every page, with this applet's asset type.
            result += base.InitialLoad(m_AssetType);
            return result;
        }

        /// <summary>
        /// Copies each reservoir instrument constant into a new component and adds it to the
        /// destination asset, then lets the base copy the remaining collections; every result is
        /// summed.
        /// </summary>
        protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
        {
            Result res = Result.Success;

            foreach (IReservoirInstConst srcReservoirConstant in oSrcAsset.ReservoirInstConstants)
            {
                IReservoirInstConst destReservoirConstant = 
                    (IReservoirInstConst)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirInstConst");
                res += destReservoirConstant.CopyFrom(srcReservoirConstant, false);
                res += oDestAsset.ReservoirInstConstants.Add(destReservoirConstant);
            }
            res += base.DuplicateCollections(oDestAsset, oSrcAsset);
            
            return res;
        }
        
        /// <summary>
        /// Create step: checks page controls, child applets, the unit ID and the position before
        /// handing on to the base step, which runs only when every check passes.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            if (ValidatePageControls())
            {
                result = ValidateChildApplets();
                // Continues only on a success with no severity, so warnings from child applets
                // also stop the step.
                if (result.IsSuccess && result.Severity == ResultSeverity.None)
                {
                    // Load Instrument 
                    IReservoirInstrument oCompInst = (IReservoirInstrument)CompList.GetByID(m_ASSET);

                    if (oCompInst != null)
                    {
                        // A taken ID resets the result to success and only shows a message on the
                        // unit ID box, so the step stays on the page without advancing.
                        if (this.DoesUnitIDExist(oCompInst.ID))
                        {
                            result = Result.Success;

                            string errorMessage = "";
                            result += LoadLocalString(ref errorMessage, "IDExists");
                            SetValidationMessage("EBUnitID", errorMessage);
                        }
                        else
                        {
                            bool bIsValid = true;

                            //Load the IAssetLocation and if the AssetLocation exists, ensure the
                            //Position does not exceed its maximum Position
                            IAssetLocation oAssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");

                            // The asset location is looked up by the instrument's address and this
                            // asset type; its Position is the highest position allowed at that
                            // address.
                            oAssetLocation.Address.AddressKey = oCompInst.Address.AddressKey;
                            oAssetLocation.AssetType.AssetType = ReservoirInstrumentApplet.m_AssetType;

                            result = oAssetLocation.Load();
                            // With no asset location for the address, any position above zero is
                            // rejected, while zero or below passes.
                            if (result.IsNoDataFound)
                            {
                                if (oCompInst.Position > 0)
                                {
                                    bIsValid = false;
                                    string errorMessage = "PositionExceedsMax";
                                    result += LoadLocalString(ref errorMessage, "PositionExceedsMax");
                                    SetValidationMessage("EBPosition", errorMessage);
                                }
                            }
                            else
                            {
                                // With a location found, a position must be above zero and at most
                                // the location's Position; for example with a maximum of 4,
                                // position 5 is rejected and position 3 goes on to the occupancy
                                // check.
                                if (oCompInst.Position > 0)
                                {
                                    if (oCompInst.Position > oAssetLocation.Position)
                                    {
                                        bIsValid = false;
                                        string errorMessage = "PositionExceedsMax";
                                        result += LoadLocalString(ref errorMessage, "PositionExceedsMax");
                                        SetValidationMessage("EBPosition", errorMessage);
                                    }
                                    else
                                    {
                                        // The occupancy check loads a temporary instrument rather
                                        // than the one being created, so the entered values are
                                        // not overwritten.
                                        IReservoirInstrument oTmpReservoirInstrument =
                                            (IReservoirInstrument)NewComponent(m_RESERVOIRINSTRUMENTMoniker);

                                        //Need to scope down the search with base data adapter
                                        //AssetManagement.Reservoir is used to determine the base search
                                        //provided by IReservoirInstrument.DataAdapter.
                                        //ReservoirInstrument is appended with other common criteria for Asset Management.                              

                                        DBOperativeCollection baseIDOperativesCollection = new DBOperativeCollection();
                                        DBOperativeCollection commonIDOperatives = new DBOperativeCollection();

                                        baseIDOperativesCollection.Add(
                                            new IDOperativeByCommonID(
                                            "AssetManagement.Reservoir",
                                            m_RESERVOIRINSTRUMENT)
                                            );

                                        // Both criteria must match: same position and same address
                                        // key. Any instrument found means the position is taken.
                                        commonIDOperatives.Add(
                                            new IDOperativeByCommonID(
                                            "AssetManagement.Reservoir",
                                            ReservoirInstrumentApplet.m_RESERVOIRINSTRUMENT + ".Position",
                                            ComparisonOperator.Equals,
                                            oCompInst.Position)
                                            );

                                        commonIDOperatives.Add(
                                            new IDOperativeByCommonID(
                                            "AssetManagement.Reservoir",
                                            ReservoirInstrumentApplet.m_RESERVOIRINSTRUMENT + ".Address",
                                            ComparisonOperator.Equals,
                                            oCompInst.Address.AddressKey
                                            )
                                            );

                                        result = oTmpReservoirInstrument.Load(
                                            baseIDOperativesCollection,
                                            commonIDOperatives
                                            );
                                        // Any result other than no-data-found, including a failed
                                        // load, marks the position as occupied.
                                        if (!result.IsNoDataFound)
                                        {
                                            bIsValid = false;
                                            string errorMessage = "PositionIsOccupied";
                                            result += LoadLocalString(ref errorMessage, "PositionIsOccupied");
                                            SetValidationMessage("EBPosition", errorMessage);
                                        }
                                    }
                                }
                                else
                                {
                                    // Zero or negative position when a location exists for the
                                    // address.
                                    bIsValid = false;
                                    string errorMessage = "PositionNotValid";
                                    result += LoadLocalString(ref errorMessage, "PositionNotValid");
                                    SetValidationMessage(GetDecoratedName("EBPosition"), errorMessage);
                                }
                            }

                            // Only with no validation message set does the base create step run;
                            // otherwise the result from the last check is returned.
                            if (bIsValid)
                            {
                                result = base.OnNextFromCreateAsset();
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Save step: decides whether the asset location of the instrument's address should be
        /// offered before FinishRule runs, opening one of two popups or calling FinishRule
        /// directly.
        /// </summary>
        public Result PreSaveRule()
        {
            Result result = Result.Success;

            if (ValidatePageControls())
            {
                result = ValidateChildApplets();

                if (result.IsSuccess && result.Severity == ResultSeverity.None)
                {
                    // Load Instrument and AssetLocation
                    IReservoirInstrument inst = (IReservoirInstrument)CompList.GetByID(m_ASSET);

                    if (inst != null)
                    {
                        // Only address keys above 1 trigger the location comparison; any other key
                        // clears the use flag and finishes directly.
                        if (inst.Address.AddressKey > 1)
                        {
                            IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
                            
                            loc.Address.AddressKey = inst.Address.AddressKey;
                            loc.AssetType.AssetType = m_AssetType;
                            
                            // If no location record exists, the component is cleared so the
                            // comparisons below run against its cleared values; the key is stored
                            // whenever the final result is not no-data-found.
                            result = loc.Load();
                            if (result.IsNoDataFound) result = loc.Clear();
                            if (!result.IsNoDataFound)
                            {
                                m_AssetLocationKey = loc.AssetLocationKey;
                            }

                            // All instrument location fields empty or zero: finish directly if the
                            // location is empty too, otherwise offer the location through the
                            // first popup.
                            if (   inst.Area.Code == ""
                                && inst.SubArea.Code == ""
                                && inst.District.Code == ""
                                && inst.Location.Code == ""
                                && inst.MapNumber == ""
                                && inst.Parcel.ParcelID == ""
                                && inst.XCoordinate == 0
                                && inst.YCoordinate == 0
                                && inst.ZCoordinate == 0)
                            {
                                if (   loc.Area == ""
                                    && loc.SubArea == ""
                                    && loc.District == ""
                                    && loc.Location == ""
                                    && loc.MapNumber == ""
                                    && loc.Parcel.ParcelID == ""
                                    && loc.XCoordinate == 0
                                    && loc.YCoordinate == 0
                                    && loc.ZCoordinate == 0)
                                {
                                    result = FinishRule();
                                }
                                else
                                {
                                    // The popup's Yes and No handlers close it into FinishRule.
                                    result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationPopup.aspx", 600, 516, "Asset Location Information");
                                }
                            }
                            else if (inst.Area.Code == loc.Area
                                && inst.SubArea.Code == loc.SubArea
                                && inst.District.Code == loc.District
                                && inst.Location.Code == loc.Location
                                && inst.MapNumber == loc.MapNumber
                                && inst.Parcel.ParcelID == loc.Parcel.ParcelID
                                && inst.XCoordinate == loc.XCoordinate
                                && inst.YCoordinate == loc.YCoordinate
                                && inst.ZCoordinate == loc.ZCoordinate)
                            {
                                // Identical data on both sides finishes without a popup and leaves
                                // the use flag as it stood in state.
                                result = FinishRule();
                            }
                            else
                            {
                                // Any field that differs opens the three-button popup, whose
                                // buttons choose merge, full overwrite or keep as entered.
                                result = OpenModalWindow(PagePath + "/../AssetManagementApplet/AssetLocationPopup2.aspx", 530, 561, "Asset Location Information");
                            }
                        }
                        else
                        {
                            m_UseAssetLocInfo = false;
                            result = FinishRule();
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Callback from the address popup: addrKeys[0] must be the chosen address key as an int;
        /// it loads that address and sets whether the position box is required.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result result = Result.Success;
            bool bRequired = false;

            IReservoirInstrument oReservoirInst =
                (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);
            // Stamps the reservoir asset type on the instrument ahead of the position check below.
            oReservoirInst.AssetType.AssetType = ReservoirInstrumentApplet.m_AssetType;

            int AddressKey = (int)addrKeys[0];
            IAddress address = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, CurrentUser);
            address.AddressKey = AddressKey;
            result += address.LoadByKey();
            if (result.IsSuccess)
            {
                result += oReservoirInst.IsPositionRequired(address, ref bRequired);
                if (result.IsSuccess)
                {
                    // The Required attribute is sent to the page only when both the address load
                    // and the check succeed; otherwise the box keeps its previous setting.
                    Page.AddCommand(new CmdSetControlAttribute(
                        "EBPosition",
                        "Required",
                        bRequired)
                        );
                }
            }

            return result;
        }

        /// <summary>
        /// Final save, reached directly from PreSaveRule or through a popup handler; re-runs the
        /// page, child-applet and ID checks because it can be called after a popup round trip.
        /// </summary>
        public Result FinishRule()
        {
            Result result = Result.Success;
            bool bIsValid = true;

            // Any exception is shown in an error box and the result as it stood at that moment is
            // returned.
            try
            {
                if (ValidatePageControls())
                {
                    result = ValidateChildApplets();

                    if (result.IsSuccess && result.Severity == ResultSeverity.None)
                    {
                        // Load Instrument 
                        IReservoirInstrument oCompInst = (IReservoirInstrument)CompList.GetByID(m_ASSET);

                        if (oCompInst != null)
                        {
                            // A taken ID here is reported in a message box, not beside the ID box
                            // as in the create step.
                            if (this.DoesUnitIDExist(oCompInst.ID))
                            {
                                result = Result.Success;

                                string errorMessage = "";
                                result += LoadLocalString(ref errorMessage, "IDExists");
                                OpenMessageBox(errorMessage);
                            }
                            else
                            {
                                // A blank contractor ID is allowed; a non-blank one must resolve
                                // to a contractor.
                                if (oCompInst.ReadByContractor.ContractorId.Trim() != string.Empty)
                                {
                                    result = oCompInst.ReadByContractor.LoadByContractorId();
                                    // A lookup that succeeds with no data marks the contractor as
                                    // unknown; the message text comes from the
                                    // AssetManagementApplet resources.
                                    if (result.IsSuccess && result.IsNoDataFound)
                                    {
                                        bIsValid = false;

                                        string strMessage = "InvalidContractor";
                                        strMessage = LoadLocalString(strMessage, typeof(AssetManagementApplet));

                                        SetValidationMessage("ebReadBy", strMessage);
                                    }
                                }

                                // The serviced-by contractor is checked only when the read-by
                                // check passed, so at most one contractor message is set per call.
                                if (bIsValid && result.IsSuccess)
                                {
                                    if (oCompInst.ServicedByContractor.ContractorId.Trim() != string.Empty)
                                    {
                                        result = oCompInst.ServicedByContractor.LoadByContractorId();
                                        if (result.IsSuccess && result.IsNoDataFound)
                                        {
                                            bIsValid = false;

                                            string strMessage = "InvalidContractor";
                                            strMessage = LoadLocalString(strMessage, typeof(AssetManagementApplet));

                                            SetValidationMessage("ebServiceBy", strMessage);
                                        }
                                    }
                                }
                                
                                if (result.IsSuccess)
                                {
                                    if (bIsValid)
                                    {
                                        // The popup choice is applied to the instrument before
                                        // AddAsset so the stored asset carries the merged or
                                        // replaced location.
                                        if (m_UseAssetLocInfo)
                                        {
                                            this.UseAssetLocInfo();
                                        }
                                        result = oCompInst.AddAsset();
                                        if (result.IsSuccess)
                                        {
                                            // Associated assets are linked using the key the new
                                            // asset received from AddAsset.
                                            result += base.UpdateAssocAssets(oCompInst.AssetKey);
                                            if (result.IsSuccess)
                                            {
                                                // In a new window the home page is not loaded, but
                                                // the status applet is still opened below.
                                                if (!IsNewWindow)
                                                {
                                                    ReturnToHomePage();
                                                }

                                                int iAssetKey = oCompInst.AssetKey;
                                                string Id = oCompInst.ID;
                                                string MessageBoxInfo = "";

                                                result += LoadLocalString(ref MessageBoxInfo, "SuccessAdded");

                                                // Opens the status applet with the new key, the
                                                // success text and the ID, naming the info viewer
                                                // applet and key for the asset just added.
                                                CallChildApplet(
                                                    "Welririx.AssetManagement.AssetManagementStatusApplet",
                                                    null,
                                                    true,
                                                    iAssetKey,
                                                    MessageBoxInfo,
                                                    Id,
                                                    "Welririx.AssetManagement.Reservoir.ReservoirInstrumentInfoViewerApplet",
                                                    iAssetKey
                                                    );
                                                // Marks the applet as holding no unsaved changes
                                                // once the asset is stored.
                                                IsClean = true;
                                            }
                                        }
                                        else if (result.HasFailed)
                                        {
                                            string strErrorKey = NullDefault.StringDefault;
                                            string strErrorMessage = NullDefault.StringDefault;

                                            // Maps the listed AddAsset position failures to
                                            // resource keys; any other code leaves the key at its
                                            // default and no message is set.
                                            switch (result.Code)
                                            {
                                                case 4610003:   //AddAsset - NoPositionFound
                                                    strErrorKey = "NoPositionFound";
                                                    break;
                                                case 4610004:   //AddAsset - PositionExceedsMax
                                                    strErrorKey = "PositionExceedsMax";
                                                    break;
                                                case 4610005:   //AddAsset - PositionIsOccupied
                                                    strErrorKey = "PositionIsOccupied";
                                                    break;
                                                case 4610006:   //AddAsset - PositionNotValid
                                                    strErrorKey = "PositionNotValid";
                                                    break;
                                                default:
                                                    break;
                                            }

                                            if (strErrorKey != NullDefault.StringDefault)
                                            {
                                                // The result is replaced by the resource load result
                                                // once a position message is shown.
                                                result = LoadLocalString(ref strErrorMessage, strErrorKey);
                                                Page.AddCommand(
                                                    new CmdSetValidationMsg("EBPosition", strErrorMessage)
                                                    );
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                this.OpenErrorBox(e);
            }
            return result;
        }

        /// <summary>
        /// Restores the location key and the two flags saved by SaveStateSettings; the casts expect
        /// values of these types under these keys.
        /// </summary>
        protected override Result RetrieveStateSettings()
        {
            Result result = base.RetrieveStateSettings();
            m_AssetLocationKey = (int)GetStateValue("_AssetLocKey");
            m_UseAssetLocInfo = (bool)GetStateValue("_UseAssetLocInfo");
            m_UseOnlyAssetLocInfo = (bool)GetStateValue("_UseOnlyAssetLocInfo");

            return result;
        }

        /// <summary>
        /// Writes the location key and flags after the base state, so the popup choice survives
        /// until FinishRule runs.
        /// </summary>
        protected override void SaveStateSettings(bool final)
        {
            base.SaveStateSettings(final);

            SaveStateValue("_AssetLocKey", m_AssetLocationKey);
            SaveStateValue("_UseAssetLocInfo", m_UseAssetLocInfo);
            SaveStateValue("_UseOnlyAssetLocInfo", m_UseOnlyAssetLocInfo);
        }

        /// <summary>
        /// Clears the three state keys written by SaveStateSettings along with the base state.
        /// </summary>
        protected override void CleanUpStateSettings()
        {
            base.CleanUpStateSettings();
            ClearStateValue("_AssetLocKey");
            ClearStateValue("_UseAssetLocInfo");
            ClearStateValue("_UseOnlyAssetLocInfo");
        }

        /// <summary>
        /// Applies the asset location to the instrument as chosen in a popup; does nothing if
        /// either component is missing from CompList.
        /// </summary>
        private void UseAssetLocInfo()
        {
            IAssetLocation oAssetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (oAssetLocation != null)
            {
                IReservoirInstrument oCompInst =
                    (IReservoirInstrument)CompList.GetByID(m_ASSET);
                if (oCompInst != null)
                {
                    // Full overwrite: every field is taken from the location, and the parcel is
                    // cleared before its key is set so no earlier parcel data remains.
                    if (m_UseOnlyAssetLocInfo)
                    {
                        oCompInst.Area.Code = oAssetLocation.Area;
                        oCompInst.SubArea.Code = oAssetLocation.SubArea;
                        oCompInst.District.Code = oAssetLocation.District;
                        oCompInst.Location.Code = oAssetLocation.Location;
                        oCompInst.MapNumber = oAssetLocation.MapNumber;
                        oCompInst.Parcel.Clear();
                        oCompInst.Parcel.ParcelKey = oAssetLocation.Parcel.ParcelKey;
                        oCompInst.XCoordinate = oAssetLocation.XCoordinate;
                        oCompInst.YCoordinate = oAssetLocation.YCoordinate;
                        oCompInst.ZCoordinate = oAssetLocation.ZCoordinate;
                        return;
                    }

                    // Merge mode fills only empty text and zero coordinates; for example X of 0
                    // with a location X of 12.5 becomes 12.5, while Y of 3 stays 3 whatever the
                    // location holds.
                    if (oCompInst.Area.Code == "")
                    {
                        oCompInst.Area.Code = oAssetLocation.Area;
                    }
                    if (oCompInst.SubArea.Code == "")
                    {
                        oCompInst.SubArea.Code = oAssetLocation.SubArea;
                    }
                    if (oCompInst.District.Code == "")
                    {
                        oCompInst.District.Code = oAssetLocation.District;
                    }
                    if (oCompInst.Location.Code == "")
                    {
                        oCompInst.Location.Code = oAssetLocation.Location;
                    }
                    if (oCompInst.MapNumber == "")
                    {
                        oCompInst.MapNumber = oAssetLocation.MapNumber;
                    }
                    // A blank parcel ID is filled by setting the location's parcel key.
                    if (oCompInst.Parcel.ParcelID == "")
                    {
                        oCompInst.Parcel.ParcelKey = oAssetLocation.Parcel.ParcelKey;
                    }
                    if (oCompInst.XCoordinate == 0)
                    {
                        oCompInst.XCoordinate = oAssetLocation.XCoordinate;
                    }
                    if (oCompInst.YCoordinate == 0)
                    {
                        oCompInst.YCoordinate = oAssetLocation.YCoordinate;
                    }
                    if (oCompInst.ZCoordinate == 0)
                    {
                        oCompInst.ZCoordinate = oAssetLocation.ZCoordinate;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the contractor lookup with the current read-by text as its starting value; the
        /// selection comes back through OnSelectReadByClosed.
        /// </summary>
        public Result OnSelectReadBy()
        {
            Result result = Result.Success;
            string crId = (string)this.GetControlValContaining("ebReadBy");
            result = this.CallChildApplet(
                  "Welririx.Resources.ContractorLookupApplet"
                , new EventDelegate(this.OnSelectReadByClosed)
                , crId
            );
            return result;
        }

        /// <summary>
        /// val[0] holds the chosen identity key, with -1 meaning nothing was chosen, in which case
        /// the box keeps its text.
        /// </summary>
        public Result OnSelectReadByClosed(params Object[] val)
        {
            Result oResult = Result.Success;
            int selectedIdKey = (int)val[0];
            if (selectedIdKey != -1)
            {
                // The identity is loaded by key so its contractor ID, not the key, is written to
                // the box.
                IContactIdentity identity = (IContactIdentity)this.NewComponent("Welririx.Resources.ContactIdentity");
                identity.IdentityKey = selectedIdKey;
                identity.LoadByKey();
                this.SetControlValueContaining("ebReadBy", identity.ContractorId);
            }
            return oResult;
        }

        /// <summary>
        /// Same lookup as OnSelectReadBy, for the serviced-by box.
        /// </summary>
        public Result OnSelectServiceBy()
        {
            Result result = Result.Success;
            string crId = (string)this.GetControlValContaining("ebServiceBy");
            result = this.CallChildApplet(
                  "Welririx.Resources.ContractorLookupApplet"
                , new EventDelegate(this.OnSelectServiceByClosed)
                , crId
            );
            return result;
        }

        /// <summary>
        /// Same handling as OnSelectReadByClosed, writing to the serviced-by box.
        /// </summary>
        public Result OnSelectServiceByClosed(params Object[] val)
        {
            Result oResult = Result.Success;
            int selectedIdKey = (int)val[0];
            if (selectedIdKey != -1)
            {
                IContactIdentity identity = (IContactIdentity)this.NewComponent("Welririx.Resources.ContactIdentity");
                identity.IdentityKey = selectedIdKey;
                identity.LoadByKey();
                this.SetControlValueContaining("ebServiceBy", identity.ContractorId);
            }
            return oResult;
        }

        #endregion
    }
}
