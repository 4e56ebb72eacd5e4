#region NameSpaces

using System;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

#endregion

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
 	/// Implements Create Applet for a Reservoir Storage Basin.
	/// </summary>
    [ObjectRule(typeof(Welririx.AssetManagement.Reservoir.ReservoirStorageBasin))]
	public class ReservoirStorageBasinApplet : AssetManagementApplet
	{
        #region Protected Properties
        /// <summary>
        /// Overrides the superclass initial value for m_ASSET
        /// </summary>
        protected override string m_ASSET
        {
            get { return "ReservoirStorageBasin"; }
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// The path to the page to open in create mode.
        /// </summary>
        public override string CreatePageURL
        {
            get {return (PagePath + @"/ReservoirStorageBasin/CreateReservoirStorageBasinAsset.aspx");}
        }

        /// <summary>
        /// The path of the page to open when user clicks Add button without 
        /// filling out any other required fields.
        /// </summary>
        public override string AddPageURL
        {
            get {return (PagePath + @"/ReservoirStorageBasin/ReservoirStorageBasinAdd.aspx");}
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Checks the assets component collection to see if a record with the
        /// given UnitID exists
        /// </summary>
        /// <param name="UnitID">A string with the asset to search for</param>
        /// <returns>True: Unit ID exists; False: Unit ID does not exist</returns>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result LResult = Result.Success;

            // A fresh component is used for the lookup so the basin held on the component list
            // keeps its entered values.
            IReservoirStorageBasin objReservoirStorageBasin = (IReservoirStorageBasin)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirStorageBasin");
            objReservoirStorageBasin.ID = UnitID;
            LResult = objReservoirStorageBasin.LoadByID();
            // Any outcome other than no data found counts as existing, so a failed load also
            // blocks the ID as a duplicate.
            return !LResult.IsNoDataFound;
        }

        /// <summary>
        /// Sets the default values of the business objects on the component list
        /// </summary>
        /// <returns>Result</returns>
        protected override Result SetDefaultValues()
        {
            Result LResult = base.SetDefaultValues();

            // Adding Reservoir Storage Basin Component 
            if (CompList.GetByID(m_ASSET) == null)
            {
                // Only one basin component is kept under m_ASSET; the null check stops a second
                // default run from replacing values already entered.
                IReservoirStorageBasin objReservoirStorageBasin = (IReservoirStorageBasin)ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirStorageBasin", null, CurrentUser);
                // Set so that saving the basin also processes its child collections.
                objReservoirStorageBasin.ProcessCollectionsRecursively = true;
                // To Fill the Property Component List
                CompList.Add(objReservoirStorageBasin, m_ASSET);
            }

            return LResult;
        }

        /// <summary>
        /// Load the information for the window when the window opens (page load)
        /// </summary>
        /// <returns>Result</returns>
        protected override Result InitialLoad()
        {
            Result LResult = Result.Success;

            // The view tab title comes from the localized string table, not from the page markup.
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            // Load the UOM drop down box for Area 
            LResult += LoadUOMDropDownBox("ddbAreaUOM", "LENGTH");
            // Load the UOM drop down box for Drainage Capacity 
            LResult += LoadUOMDropDownBox("ddbDSCapUOM", "VOLUME");
            // Load the UOM drop down box for Live Storage Capacity 
            LResult += LoadUOMDropDownBox("ddbLSCapUOM", "VOLUME");
            // Load the UOM drop down box for Total Capacity 
            LResult += LoadUOMDropDownBox("ddbTotCapUOM", "VOLUME");
            // Load the UOM drop down box for Rim Level 
            LResult += LoadUOMDropDownBox("ddbRLLevelUOM", "LENGTH");
            // The ground, MolRl and MolG level boxes use LENGTH units like the rim level above.
            LResult += LoadUOMDropDownBox("ddbGLevelUOM", "LENGTH");
            LResult += LoadUOMDropDownBox("ddbMolRlUOM", "LENGTH");
            LResult += LoadUOMDropDownBox("ddbMolGUOM", "LENGTH");
            //Asset Types
            LResult += InitialLoad(103);

           // Each load adds its Result into LResult, so one failed drop-down shows in the combined
           // result while the rest still load.
           return LResult;
        }

        /// <summary>
        /// Copies capacity, drainage and flood level rows from the source asset onto the
        /// destination as new components, then lets the base class copy the shared collections.
        /// </summary>
        protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
        {
            Result LResult = Result.Success;

            //--- Basin Capacity Tab
            IReservoirStorageBasinCapacity objBasinCapacity;
            foreach (IReservoirStorageBasinCapacity oBasinCapacity in oSrcAsset.ReservoirBasinCapacities)
            {
                // Each row gets a new component, so the destination never shares row objects with
                // the source.
                objBasinCapacity = (IReservoirStorageBasinCapacity)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirStorageBasinCapacity");
                LResult += objBasinCapacity.CopyFrom(oBasinCapacity, false);
                LResult += oDestAsset.ReservoirBasinCapacities.Add(objBasinCapacity);
            }

            //--- Drainage Tab
            IReservoirStorageBasinDrainage objDrainage;
            foreach (IReservoirStorageBasinDrainage oDrainage in oSrcAsset.ReservoirBasinDrainages)
            {
                objDrainage = (IReservoirStorageBasinDrainage)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirStorageBasinDrainage");
                LResult += objDrainage.CopyFrom(oDrainage, false);
                LResult += oDestAsset.ReservoirBasinDrainages.Add(objDrainage);
            }

            //--- Flood Levels Tab
            IReservoirStorageBasinFloodLevel objFloodLevel;
            foreach (IReservoirStorageBasinFloodLevel oLevel in oSrcAsset.ReservoirBasinFloodLevels)
            {
                objFloodLevel = (IReservoirStorageBasinFloodLevel)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirStorageBasinFloodLevel");
                LResult += objFloodLevel.CopyFrom(oLevel, false);
                LResult += oDestAsset.ReservoirBasinFloodLevels.Add(objFloodLevel);
            }

            // ----- Asset Report Tab
            LResult += base.DuplicateCollections(oDestAsset, oSrcAsset);

            // The loops add failures without stopping, so one failed row copy does not prevent the
            // remaining rows from being copied.
            return LResult;
        }


        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Overloaded For Creating the Panel of Add Attributes
        /// </summary>
        /// <returns>Result</returns>
        public override Result OnNextFromCreateAsset()
        {
            Result LResult = Result.Success;
            // When page validation fails the wizard stays on the current page and Success is
            // returned.
            if( ValidatePageControls() )
            {
                IReservoirStorageBasin objReservoirStorage = (IReservoirStorageBasin)CompList.GetByID(m_ASSET);
                if (objReservoirStorage != null)
                {
                    // The ID is checked here so a duplicate is reported on the first page rather
                    // than only at Finish.
                    if (DoesUnitIDExist(objReservoirStorage.ID))
                    {
                        // LResult is reset so the duplicate is shown as a field message and not as
                        // a failed rule.
                        LResult = Result.Success;
                        string sIDExists = "";
                        LResult += LoadLocalString(ref sIDExists, "IDExists");
                        SetValidationMessage("EBUnitID", sIDExists);
                    }
                    else
                        LResult = base.OnNextFromCreateAsset();
                }

            }
            return LResult;
        }        

        /// <summary>
        /// Wires the window to the proper rule that needs to be executed 
        ///		when clicking the Finish button (next from AddAttributes widnow)
        /// </summary>
        public Result FinishRule()
        {
            // The same duplicate ID check is repeated at Finish, because the ID may have been
            // taken since the first page was left.
            Result LResult = Result.Success;

            try
            {

                if (ValidatePageControls())
                {

                    LResult = ValidateChildApplets();// To validate Child Applets
                    // Severity must also be Success, so child applets that only warn still stop
                    // the save.
                    if (LResult.IsSuccess && LResult.Severity == ResultSeverity.Success)
                    {
                        IReservoirStorageBasin objReservoirStorageBasin = (IReservoirStorageBasin)CompList.GetByID(m_ASSET);
                        if (objReservoirStorageBasin != null)
                        {
                            if (DoesUnitIDExist(objReservoirStorageBasin.ID))
                            {
                                LResult = Result.Success;
                                string sIDExists = "";
                                LResult += LoadLocalString(ref sIDExists, "IDExists");
                                OpenMessageBox(sIDExists);
                            }
                            else
                            {
                                // Add the Reservoir Storage Basin Component
                                LResult = objReservoirStorageBasin.AddAsset();

                                // Associated assets are updated only after AddAsset succeeds,
                                // since they need the new AssetKey.
                                if (LResult.IsSuccess)
                                {
                                    // DO NOT CHANGE THIS ORDER:
                                    LResult += UpdateAssocAssets(objReservoirStorageBasin.AssetKey);
                                }

                                if (LResult.IsSuccess)
                                {
                                    // The window returns to the home page only when it was not
                                    // opened as a separate window.
                                    if (!IsNewWindow)
                                        ReturnToHomePage();

                                    // Display the Success message.
                                    int iAssetKey = objReservoirStorageBasin.AssetKey;
                                    // Key and ID are read after the add so the status applet
                                    // receives the values that were saved.
                                    string sID = objReservoirStorageBasin.ID;

                                    string sSuccessAdded = "";
                                    LResult += LoadLocalString(ref sSuccessAdded, "SuccessAdded");

                                    CallChildApplet(@"Welririx.AssetManagement.AssetManagementStatusApplet", null, true, iAssetKey, sSuccessAdded, sID, @"Welririx.AssetManagement.Reservoir.ReservoirStorageBasinInfoViewerApplet", iAssetKey);

                                    // Marks the page as unchanged after a successful save.
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown in an error box; LResult keeps whatever value it held
                // before the throw.
                OpenErrorBox(ex);
            }

            return LResult;
        }

        #endregion Public Methods
    }
}
