/*
 * Runs the info viewer for one reservoir instrument asset: it creates the instrument and
 * asset-location components, loads them by asset key, opens the viewer page and fills its tabs as
 * the user switches to them. Before a save, PreUpdateRule compares the instrument's location
 * fields with the stored location for its address and may open one of two popups instead of
 * saving. Each popup button closes the modal view and names the next rule to run, which copies
 * location values onto the instrument and saves, or saves as entered. DefaultUpdateRule checks the
 * ID, resolves both contractors, calls the base save and turns known position failures into a
 * message. All methods share the two components through CompList under the IDs
 * "ReservoirInstrument" and "AssetLocation", so SetDefaultValues must have run before any other
 * method looks them up.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;
using Welririx.Property;
namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Viewer applet for the reservoir instrument asset; the base class supplies the component
    /// list, page helpers, the generic save and the info-viewer plumbing used here.
    /// </summary>
    public class ReservoirInstrumentInfoViewerApplet : AssetInfoViewerApplet
    {
        #region Member Variables
        /// <summary>
        /// CompList ID of the instrument component; every GetByID for the instrument uses this
        /// string, so it must match the ID given in SetDefaultValues.
        /// </summary>
        private const string m_RESERVOIRINSTRUMENT = "ReservoirInstrument";
        /// <summary>
        /// Component monikers passed to NewComponent to create the business objects this viewer
        /// works with.
        /// </summary>
        private const string m_RESERVOIRINSTRUMENTMoniker = "Welririx.AssetManagement.Reservoir.ReservoirInstrument";
        private const string m_ASSETLOCATIONMoniker = "Welririx.AssetManagement.AssetLocation";
        private const string m_LOCATIONHISTORYMoniker = "Welririx.AssetManagement.LocationHistory";
        private const string m_ASSETMoniker = "Welririx.AssetManagement.Asset";
        private const string m_ADDRESSMoniker = "Welririx.Property.Address";  
        /// <summary>
        /// Asset type code for this asset kind, passed to base.InitialLoad and written onto the
        /// instrument when the address popup closes.
        /// </summary>
        private const int m_AssetType = 106;       
        /// <summary>
        /// Asset name handed to InitInfoViewer; it equals the instrument's CompList ID.
        /// </summary>
        private const string m_ASSET = m_RESERVOIRINSTRUMENT;
        #endregion

        /// <summary>
        /// Applet monikers and viewer page path that the base class reads through these overrides.
        /// </summary>
        protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.Reservoir.RINSCreateServiceInspApplet"; } }
        protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.Reservoir.ReservoirInstrumentApplet"; } }
        /// <summary>
        /// InitView builds this same path inline, so both must change together if the page moves.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER { get { return PagePath + "/ReservoirInstrument/ReservoirInstrumentInfoViewer.aspx"; } }

        #region Bookmarking
        /// <summary>
        /// Runs the base defaults first, then registers the instrument and location components that
        /// every later method fetches from CompList. The result is the base result; if anything
        /// throws, an error box is shown and the result is returned unchanged (Success if the base
        /// call itself threw).
        /// </summary>
        protected override Result SetDefaultValues()
        {
			Result result = Result.Success;
			try
            {
                result = base.SetDefaultValues();

                // The instrument is created for the current user; the location component is
                // created without one.
                CompList.Add(NewComponent(m_RESERVOIRINSTRUMENTMoniker, Context.CurrentUser), m_RESERVOIRINSTRUMENT);
                CompList.Add(NewComponent(m_ASSETLOCATIONMoniker), "AssetLocation");
            }
            catch (Exception ex)
            {
                OpenErrorBox(ex);
            }
            return result;
        }

        #endregion

        #region  InfoViewer Methods

		/// <summary>
		/// Opens the viewer for one asset: objKey is converted to the asset key, the instrument is
		/// loaded by that key, then the location for the instrument's address and asset type is
		/// loaded. The window opens only when the combined result succeeds; otherwise a message box
		/// explains the failure and the failed result is returned.
		/// </summary>
		public override Result InitView(object objKey)
		{
			Result result = Result.Success;
			try
			{
				InitInfoViewer(objKey, m_ASSET);
                
				// InitInfoViewer receives the raw key first; the integer form is only needed to
				// set the instrument's AssetKey.
				int assetKey = Converter.CastToInt(objKey);

				IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);
                rins.AssetKey = assetKey;
                result = rins.LoadByKey();

                //Get the Asset Location
                IAssetLocation assetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                // If no location component is registered, only the instrument load decides whether
                // the viewer opens.
                if (assetLocation != null)
                {
                    // A location is found by address key and asset type together, so both are
                    // copied from the freshly loaded instrument before Load.
                    assetLocation.Address.AddressKey = rins.Address.AddressKey;
                    assetLocation.AssetType.AssetType = rins.AssetType.AssetType;
                    // This is added to the result of loading the instrument, so a failed
                    // instrument load still keeps the viewer from opening.
                    result += assetLocation.Load();
                }
				//set the view page
				if (result.IsSuccess)
                {
                    // Width and Height come from the base applet; the path is the same page as
                    // m_PAGE_INFOVIEWER.
                    result = OpenWindow(PagePath + "/ReservoirInstrument/ReservoirInstrumentInfoViewer.aspx",Width,Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Reservoir Instrument.");
				}
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return result;
		}

        /// <summary>
        /// Runs on page load: every tab page is bound to this applet's instance and only the
        /// location tab's content is loaded up front, the rest waiting for the Rule_swp handlers.
        /// When the current page is one of the two location popups, the stored location is reloaded
        /// for the instrument's address. The base load runs last with the asset key and type, and
        /// its result is added to the earlier ones.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);

            if (rins != null)
            {
                //Load the TAB page according to Moniker
                TabPane tpViewer = (TabPane)FindControl("TPViewer");

                if (tpViewer != null)
                {

                    for (int i = 0; i < tpViewer.Controls.Count; i++)
                    {
                        TabPage page;
                        page = (TabPage)tpViewer.Controls[i];
                        // Each tab needs this applet's instance ID before its content is loaded.
                        page.AppletId = VContext.InstanceId;
                        switch (page.Method)
                        {
                            // The case label is the tab's Method; only the location tab is matched
                            // here.
                            case "Rule_swpLocation":
                                result = page.LoadContent(PagePath + "/ReservoirInstrument/RINSViewer_Location.ascx");
                                break;
                        }
                    }
                }

                // Reloaded on each popup page load so the popup shows the location for the
                // instrument's current address; on no data the component is cleared so no values
                // from an earlier address remain.
                if (Page.ViewPage == "AssetLocationInfoPopup.aspx")
                {
                    IAssetLocation asetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                    asetLocation.Address.AddressKey = rins.Address.AddressKey;
                    asetLocation.AssetType.AssetType = rins.AssetType.AssetType;
                    result = asetLocation.Load();
                    if (result.IsNoDataFound) result = asetLocation.Clear();
                }

                // The second popup also fills the instrument's location edit boxes through
                // LoadData, so the entered values can be seen next to the stored ones.
                if (Page.ViewPage == "AssetLocationInfoPopup2.aspx")
                {
                    IAssetLocation asetLocation = (IAssetLocation)CompList.GetByID("AssetLocation");
                    asetLocation.Address.AddressKey = rins.Address.AddressKey;
                    asetLocation.AssetType.AssetType = rins.AssetType.AssetType;
                    result = asetLocation.Load();
                    if (result.IsNoDataFound) result = asetLocation.Clear();

                    result = result + this.LoadData();
                }
                result = result + base.InitialLoad(rins.AssetKey, m_AssetType);

            }
            return result;
        }

        /// <summary>
        /// Fills five unit-of-measure drop-downs, three from the LENGTH list and two from TIME,
        /// then runs the base load. Results are added rather than checked, so one failing list does
        /// not stop the others from loading.
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;
            result = result + LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
            result = result + LoadUOMDropDownBox("ddbChainageUOM", "LENGTH");
            result = result + LoadUOMDropDownBox("ddbOffsetUOM", "LENGTH");
            result = result + LoadUOMDropDownBox("ddbExpLifeUOM", "TIME");
            result = result + LoadUOMDropDownBox("ddbMtbfUOM", "TIME");
            result = result + base.InitialLoad(id);
            return result;
        }

        /// <summary>
        /// Save entry point that may defer the save. It saves straight away unless the address has
        /// changed to one with a stored location (key above 1). Then, if every location field on
        /// the instrument is blank or zero, popup 1 asks whether to use the stored values; if all
        /// nine equal the stored ones, it saves; otherwise popup 2 offers three choices. Example:
        /// the saved asset has address 10, the instrument now has 12 and a stored location for 12
        /// exists; with Area "N1" entered against stored "S2", popup 2 opens and nothing is saved
        /// yet.
        /// </summary>
        public Result PreUpdateRule()
        {
            Result result = Result.Success;
            bool updateFlag = true;

            /* validate that the user has entered properly formatted data */
            if (ValidatePageControls())
            {
                /* Make sure all child applets are valid */
                result = ValidateChildApplets();

                // Severity must also be Success, so a warning from a child applet stops the save
                // even though IsSuccess holds.
                if (result.IsSuccess && result.Severity == ResultSeverity.Success)
                {
                    IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);

                    // Address keys of 1 or less skip the whole location check and go straight to
                    // saving.
                    if (rins != null && rins.Address.AddressKey > 1)
                    {
                        // A new Asset component, not the one in CompList, loads the saved record
                        // so the stored address can be compared without touching the edited
                        // instrument.
                        IAsset asset = (IAsset)NewComponent(m_ASSETMoniker);
                        if (asset != null)
                        {
                            asset.AssetKey = rins.AssetKey;
                            result = asset.LoadByKey();

                            if (result.IsSuccess && !result.IsNoDataFound)
                            {
                                // Only an address change triggers the comparison; an unchanged
                                // address saves directly.
                                if (asset.Address.AddressKey != rins.Address.AddressKey)
                                {
                                    IAssetLocation location = (IAssetLocation)CompList.GetByID("AssetLocation");
                                    if (location != null)
                                    {
                                        location.Address.AddressKey = rins.Address.AddressKey;
                                        location.AssetType.AssetType = rins.AssetType.AssetType;
                                        result = location.Load();
                                        if (result.IsNoDataFound) result = location.Clear();
                                    
                                        // Only stored locations with a key above 1 are compared;
                                        // otherwise the save goes ahead.
                                        if (location.AssetLocationKey > 1)
                                        {
                                            // Empty strings and zero coordinates count as not
                                            // entered.
                                            if (rins.Area.Code == "" &&
                                                rins.SubArea.Code == "" &&
                                                rins.District.Code == "" &&
                                                rins.Location.Code == "" &&
                                                rins.MapNumber == "" &&
                                                rins.Parcel.ParcelID == "" &&
                                                rins.XCoordinate == 0 &&
                                                rins.YCoordinate == 0 &&
                                                rins.ZCoordinate == 0 )
                                            {
                                                updateFlag = false;
                                                // The save is left to the popup's answer, which
                                                // arrives through OnAssetLocationInfoPopupYes or No.
                                                result = OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup.aspx", 600, 516, "Asset Location InfoViewer");
                                            }
                                            else if (
                                                     rins.Area.Code == location.Area &&
                                                     rins.SubArea.Code == location.SubArea &&
                                                     rins.District.Code == location.District &&
                                                     rins.Location.Code == location.Location &&
                                                     rins.MapNumber == location.MapNumber &&
                                                     rins.Parcel.ParcelID == location.Parcel.ParcelID &&
                                                     rins.XCoordinate == location.XCoordinate &&
                                                     rins.YCoordinate == location.YCoordinate &&
                                                     rins.ZCoordinate == location.ZCoordinate )
                                            {
                                                updateFlag = true;
                                            }
                                            else
                                            {
                                                updateFlag = false;
                                                // Popup 2's three buttons map to using the entered
                                                // values, the stored values, or saving unchanged.
                                                result = OpenModalWindow(this.PagePath + "/../AssetManagementApplet/AssetLocationInfoPopup2.aspx", 530, 561, "Asset Location InfoViewer");
                                            }
                                        }
                                    }
                                }                                                                     
                            }
                        }                       
                    }
                    // When saving here, the save result replaces any earlier result from the asset
                    // or location loads.
                    if (updateFlag)
                    {
                        result = DefaultUpdateRule();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Callback when the address popup closes; the first argument is the chosen address key as
        /// an int. The address is loaded into a new component and the instrument decides whether a
        /// position is required there. If both calls succeed, the Required attribute of the
        /// position edit box is set on the page; if the address load fails, that attribute is left
        /// as it was.
        /// </summary>
        public Result OnAddressPopupClosed(params object[] addrKeys)
        {
            Result result = Result.Success;
            bool required = false;
            IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);
            // The asset type is set before IsPositionRequired, which is called on the instrument.
            rins.AssetType.AssetType = m_AssetType;

            int addrKey = (int)addrKeys[0];
            IAddress addr = (IAddress)ServerApplication.NewComponent(m_ADDRESSMoniker, base.CurrentUser);
            addr.AddressKey = addrKey;
            result += addr.LoadByKey();

            if (result.IsSuccess)
            {
                result += rins.IsPositionRequired(addr, ref required);
                if (result.IsSuccess)
                {
                    Page.AddCommand(new CmdSetControlAttribute(GetDecoratedName("EBPosition"), "Required", required));

                }
            }
            return result;
        }

		/// <summary>
		/// Saves the instrument after child applets pass with Success severity. A duplicate ID puts
		/// a message on EBUnitID and returns success without saving. Otherwise the location for the
		/// current address is reloaded, each non-blank contractor ID is resolved, and the base save
		/// runs only if both contractors are found. A failed save whose code is one of four known
		/// codes becomes a localized message on the position box.
		/// </summary>
		public override Result DefaultUpdateRule()
		{
			Result result = Result.Success;
			result = ValidateChildApplets();
			if (result.IsSuccess && result.Severity == ResultSeverity.Success)
			{
				IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);
				if (rins != null)
				{
					if (IsDuplicateID(rins))
					{
						// If the ID is a duplicate, prompt user to reenter a unique ID
						result = Result.Success;
						string msg = "";
						// The returned result is that of loading the message text, not of the
						// duplicate check.
						result += this.LoadLocalString(ref msg, "IDExists");
						SetValidationMessage("EBUnitID", msg);
					}
					else
					{
						bool updateFlag = true;
						IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
						loc.AssetType.AssetType = rins.AssetType.AssetType;
						loc.Address.AddressKey = rins.Address.AddressKey;
						// Reloaded so the location component matches the instrument's current
						// address and asset type before the base save.
						result = loc.Load();
						if (result.IsNoDataFound)
						{
							loc.Clear();
						}

						if (updateFlag)
						{
							// A non-blank contractor ID must resolve to a contractor; a blank one
							// sets IdentityKey to 1 instead.
							if (rins.ReadByContractor.ContractorId.Trim() != string.Empty)
							{
								result = rins.ReadByContractor.LoadByContractorId();
								if (result.IsSuccess && result.IsNoDataFound)
								{
									updateFlag = false;
									string strContractorInvalidMsg = "InvalidContractor";
									// The message text is looked up under AssetInfoViewerApplet's
									// resources rather than this class's.
									strContractorInvalidMsg = LoadLocalString(strContractorInvalidMsg, typeof(AssetInfoViewerApplet));
									SetValidationMessage(this.GetDecoratedName("ebReadBy"), strContractorInvalidMsg);
								}
							}
							else
							{
								rins.ReadByContractor.IdentityKey = 1;
							}

							// The service-by contractor is checked only when the read-by one
							// passed, so at most one contractor message appears per save.
							if (updateFlag && result.IsSuccess)
							{
								if (rins.ServicedByContractor.ContractorId.Trim() != string.Empty)
								{
									result = rins.ServicedByContractor.LoadByContractorId();
									if (result.IsSuccess && result.IsNoDataFound)
									{
										updateFlag = false;
										string strContractorInvalidMsg = "InvalidContractor";
										strContractorInvalidMsg = LoadLocalString(strContractorInvalidMsg, typeof(AssetInfoViewerApplet));

										SetValidationMessage(this.GetDecoratedName("ebServiceBy"), strContractorInvalidMsg);
									}
								}
								else
								{
									rins.ServicedByContractor.IdentityKey = 1;
								}
							}
						}

						if (updateFlag && result.IsSuccess)
						{
							// Only this call saves; every failed check above returns without
							// saving.
							result = base.DefaultUpdateRule();
						}

						if (result.HasFailed)
						{
							string symbol = NullDefault.StringDefault;
							string msg = NullDefault.StringDefault;

							// Maps each of four failure codes to a localization symbol; any other
							// code keeps the failed result as it is. Example: code 4610005 picks
							// "PositionIsOccupied", whose text goes on EBPosition, and the result
							// then becomes the outcome of loading that text.
							switch (result.Code)
							{
								case 4610003L:
									symbol = "NoPositionFound";
									break;
								case 4610004L:
									symbol = "PositionExceedsMax";
									break;
								case 4610005L:
									symbol = "PositionIsOccupied";
									break;
								case 4610006L:
									symbol = "PositionNotValid";
									break;
							}

							if (symbol != NullDefault.StringDefault)
							{
								result = this.LoadLocalString(ref msg, symbol);
								this.SetValidationMessage(this.GetDecoratedName("EBPosition"), msg);
							}
						}
					}
				}
			}
			return result;
		}

        /// <summary>
        /// Each Rule_swp handler loads one tab's user control through FillTab, with the tab ID as
        /// the first argument; the location tab uses the same control that InitialLoad loads up
        /// front.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_Location.ascx");
            return result;
        }


        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_Structural.ascx");
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_Associated.ascx");
            // The associated tab also loads the safety message collection, and its result is added
            // to the tab load result.
            result += this.LoadSafetyMessageCollection();
            return result;
        }

        public Result Rule_swpCalcConstant(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_CalcConstant.ascx");
            return result;
        }

        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_NamePlate.ascx");
            return result;
        }

        public Result Rule_swpPerfInds(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_PerfInds.ascx");
            return result;
        }

        public Result Rule_swpHistory(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_History.ascx");
            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_Attachment.ascx");
            return result;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;
            result = this.FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/ReservoirInstrument/RINSViewer_Comments.ascx");
            return result;
        }

        #endregion
         
		#region Load data into the edit boxes on OnPageLoad

        /// <summary>
        /// Copies the instrument's nine location values into the popup's edit boxes, skipping any
        /// box not on the page. Coordinates are shown with ToString. It is called only for the
        /// second location popup and always returns Success.
        /// </summary>
        private Result LoadData()
        {
            Result result = Result.Success;

            IReservoirInstrument rIns = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);

            if (rIns != null)
            {
                EditBox ebEquipArea = (EditBox)this.FindControl("EBEquipArea");
                if(ebEquipArea != null) ebEquipArea.Text = rIns.Area.Code;

                EditBox ebEquipSubArea = (EditBox)this.FindControl("EBEquipSubArea");
                if(ebEquipSubArea != null) ebEquipSubArea.Text = rIns.SubArea.Code;

                EditBox ebEquipDistrict = (EditBox)this.FindControl("EBEquipDistrict");
                if(ebEquipDistrict != null) ebEquipDistrict.Text = rIns.District.Code;

                EditBox ebEquipLocation = (EditBox)this.FindControl("EBEquipLocation");
                if(ebEquipLocation != null) ebEquipLocation.Text = rIns.Location.Code;
              
                EditBox ebEquipMapNumber = (EditBox)this.FindControl("EBEquipMapNumber");
                if(ebEquipMapNumber != null) ebEquipMapNumber.Text = rIns.MapNumber;

                EditBox ebEquipParcel = (EditBox)this.FindControl("EBEquipParcel");
                if(ebEquipParcel != null) ebEquipParcel.Text = rIns.Parcel.ParcelID;

                EditBox ebEquipXCoord = (EditBox)this.FindControl("EBEquipXCoord");
                if(ebEquipXCoord != null) ebEquipXCoord.Text = rIns.XCoordinate.ToString();

                EditBox ebEquipYCoord = (EditBox)this.FindControl("EBEquipYCoord");
                if(ebEquipYCoord != null) ebEquipYCoord.Text = rIns.YCoordinate.ToString();

                EditBox ebEquipZCoord = (EditBox)this.FindControl("EBEquipZCoord");
                if(ebEquipZCoord != null) ebEquipZCoord.Text = rIns.ZCoordinate.ToString();
            }

            return result;                       
        }

        #endregion


        #region PopUp handlers

        /// <summary>
        /// Popup 1 buttons: No saves the instrument as entered, Yes copies the stored location
        /// first. CloseModalView gets the name of the rule to run next.
        /// </summary>
        public Result OnAssetLocationInfoPopupNo()
        {
            return CloseModalView("DefaultUpdateRule");
        }
        public Result OnAssetLocationInfoPopupYes()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        /// <summary>
        /// Overwrites all nine location fields with the stored location, then saves. The parcel is
        /// copied by key, not by ID. If either component is missing, it saves without copying.
        /// </summary>
        public Result UseDefaultLocationInformation()
        {
            Result result = Result.Success;
            IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);
            IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (rins != null && loc != null)
            {
                rins.Area.Code = loc.Area;
                rins.SubArea.Code = loc.SubArea;
                rins.District.Code = loc.District;
                rins.Location.Code = loc.Location;
                rins.MapNumber = loc.MapNumber;
                rins.Parcel.ParcelKey = loc.Parcel.ParcelKey;
                rins.XCoordinate = loc.XCoordinate;
                rins.YCoordinate = loc.YCoordinate;
                rins.ZCoordinate = loc.ZCoordinate;
            }
            result = DefaultUpdateRule();

            return result;
        }

        /// <summary>
        /// Fills only the fields left blank or zero and keeps what the user entered, then saves.
        /// Example: entered Area "N1" and X 0 against stored Area "S2" and X 500 gives Area "N1"
        /// and X 500. If either component is missing, it returns Success without saving.
        /// </summary>
        public Result UseEnteredLocationInformation()
        {
            Result result = Result.Success;
            IAssetLocation loc = (IAssetLocation)CompList.GetByID("AssetLocation");
            if (loc != null)
            {
                IReservoirInstrument rins = (IReservoirInstrument)CompList.GetByID(m_RESERVOIRINSTRUMENT);
                if (rins != null)
                {
                    if (rins.Area.Code == "")
                    {
                        rins.Area.Code = loc.Area;
                    }
                    if (rins.SubArea.Code == "")
                    {
                        rins.SubArea.Code = loc.SubArea;
                    }
                    if (rins.District.Code == "")
                    {
                        rins.District.Code = loc.District;
                    }
                    if (rins.Location.Code == "")
                    {
                        rins.Location.Code = loc.Location;
                    }
                    if (rins.MapNumber == "")
                    {
                        rins.MapNumber = loc.MapNumber;
                    }
                    if (rins.Parcel.ParcelID == "")
                    {
                        rins.Parcel.ParcelKey = loc.Parcel.ParcelKey;
                    }
                    if(rins.XCoordinate == 0)
                    {
                        rins.XCoordinate = loc.XCoordinate;
                    }
                    if(rins.YCoordinate == 0)
                    {
                        rins.YCoordinate = loc.YCoordinate;
                    }
                    if (rins.ZCoordinate == 0)
                    {
                        rins.ZCoordinate = loc.ZCoordinate;
                    }
                    result = DefaultUpdateRule();
                }
            }
            return result;
        }

        /// <summary>
        /// Cancel closes the modal view without naming a rule, so nothing is saved.
        /// </summary>
        public override Result DefaultCancelRule()
        {
            return CloseModalView(false);
        }

        /// <summary>
        /// Popup 2 buttons in order: keep entered values and fill blanks, use stored values, save
        /// unchanged.
        /// </summary>
        public Result OnAssetLocationInfoPopup2Button1()
        {
            return CloseModalView("UseEnteredLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button2()
        {
            return CloseModalView("UseDefaultLocationInformation");
        }

        public Result OnAssetLocationInfoPopup2Button3()
        {
            return CloseModalView("DefaultUpdateRule");
        }

        #endregion

        #region Contractor Handlers
        /// <summary>
        /// Opens the contractor lookup with the ID now in the read-by box; the selection comes back
        /// through OnSelectReadByClosed.
        /// </summary>
        public Result OnSelectReadBy()
        {
            Result result = Result.Success;

            string crId = (string)GetControlValContaining("ebReadBy");

            result = CallChildApplet("Welririx.Resources.ContractorLookupApplet", new EventDelegate(OnSelectReadByClosed), crId);

            return result;
        }

        /// <summary>
        /// The first argument is the chosen contact identity key; -1 leaves the box unchanged.
        /// Otherwise the contractor is loaded by key and its contractor ID is written to the box,
        /// where DefaultUpdateRule later resolves it again.
        /// </summary>
        public Result OnSelectReadByClosed(params object[] val)
        {
            Result result = Result.Success;

            int key = (int)val[0];
            if (key != -1)
            {
                Welririx.Resources.IContactIdentity contractor = (Welririx.Resources.IContactIdentity)NewComponent("Welririx.Resources.ContactIdentity");
                contractor.IdentityKey = key;
                contractor.LoadByKey();

                SetControlValueContaining("ebReadBy", contractor.ContractorId);
            }

            return result;
        }

        /// <summary>
        /// Same lookup flow as read-by, writing to the service-by box through
        /// OnSelectServiceByClosed.
        /// </summary>
        public Result OnSelectServiceBy()
        {
            Result result = Result.Success;

            string crId = (string)GetControlValContaining("ebServiceBy");

            result = CallChildApplet("Welririx.Resources.ContractorLookupApplet", new EventDelegate(OnSelectServiceByClosed), crId);

            return result;
        }

        /// <summary>
        /// A key of -1 leaves the service-by box as it was; any other key writes that contractor's
        /// ID into it.
        /// </summary>
        public Result OnSelectServiceByClosed(params object[] val)
        {
            Result result = Result.Success;

            int key = (int)val[0];
            if (key != -1)
            {
                Welririx.Resources.IContactIdentity contractor = (Welririx.Resources.IContactIdentity)NewComponent("Welririx.Resources.ContactIdentity");
                contractor.IdentityKey = key;
                contractor.LoadByKey();

                SetControlValueContaining("ebServiceBy", contractor.ContractorId);
            }

            return result;
        }

        #endregion
    }
}
