/*
 * Drives creation of a reservoir spillway asset. It keeps one spillway component in CompList under
 * the asset name, fills unit dropdowns on first load, and will not advance or save while the
 * entered unit ID already exists. OnNextFromCreateAsset and FinishRule both validate the page,
 * then check the ID with a separate component before moving on or calling AddAsset. When the add
 * succeeds, associated assets are updated and a status applet opens with the new key and ID.
 */
using System;
using System.Web;
using Welririx.DALVOTO.Localization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.EventManagement;
using Welririx.Core.Schema;
using Welririx.Core.Security;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.UIModel;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for ReservoirSpillwayApplet.
    /// </summary>
    public class ReservoirSpillwayApplet : AssetManagementApplet
    {
        /// <summary>
        /// This is the key under which SetDefaultValues stores the spillway component and under
        /// which both create steps fetch it.
        /// </summary>
        override protected string m_ASSET
        {
            get{ return "ReservoirSpillway"; }
        }
        ///<summary>
        /// Returns the URL of the Create Asset page
        /// </summary>
        public override string	CreatePageURL
        {
            get
            {
                return this.PagePath + "/ReservoirSpillway/CreateReservoirSpillwayAsset.aspx";
            }
        }

        ///<summary>
        /// Returns the URL of the Add Asset page
        /// </summary>
        public override string	AddPageURL
        {
            get
            {
                return this.PagePath + "/ReservoirSpillway/ReservoirSpillwayAdd.aspx";
            }
        }

        /// <summary>
        /// A fresh component is created for the check, so LoadByID fills it instead of overwriting
        /// the data held in the CompList component. Any outcome other than no-data-found counts as
        /// an existing ID, so a failed load also returns true.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Welririx.Core.Result res = Result.Success;
            IReservoirSpillway ReservoirSpillwayAdd = (IReservoirSpillway)this.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirSpillway");
            ReservoirSpillwayAdd.ID = UnitID;
            res = ReservoirSpillwayAdd.LoadByID();
            return !res.IsNoDataFound;

        }

        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();
            //CompList -> the collection used to store components for this applet instance

            // the Asset Create component
            if (CompList.GetByID(m_ASSET) == null)
            {
                IReservoirSpillway ReservoirSpillwayAdd = (IReservoirSpillway)ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirSpillway", null, CurrentUser);
                ReservoirSpillwayAdd.ProcessCollectionsRecursively = true;
                CompList.Add(ReservoirSpillwayAdd, m_ASSET);
            }
            return res;
        }

        protected override Result InitialLoad()
        {
            Result res = Result.Success;

            // Set the title/label of the current page.
            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            //Load UOM in DDbox
            res += LoadUOMDropDownBox("ddbClrlUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbClgUOM", "LENGTH");
            res += LoadUOMDropDownBox("ddbCLengthUOM", "LENGTH");
            res += LoadUOMDropDownBox("ebCWidth", "LENGTH");
            res += LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            // Base loading runs after the dropdowns and is given the spillway asset type as an
            // int. Every call runs regardless of earlier results, and all their results accumulate
            // in res.
            res += base.InitialLoad((int)AssetTypeEnum.ReservoirSpillway);

            return res;
        }

        protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
        {
            Result res = Result.Success;

            // Each source depth-discharge row is copied into a new component instance and added to
            // the destination, so two source rows yield two new rows.
            foreach (IReservoirSpillwayDepthDischarge oSrcComponent in oSrcAsset.ReservoirSpillwayDepths)
            {
                IReservoirSpillwayDepthDischarge oCopiedComp = (IReservoirSpillwayDepthDischarge)this.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirSpillwayDepthDischarge");
                res += oCopiedComp.CopyFrom(oSrcComponent, false);
                res += oDestAsset.ReservoirSpillwayDepths.Add(oCopiedComp);
            }

            // The base duplicates the remaining collections after the spillway-specific ones.
            res += base.DuplicateCollections(oDestAsset, oSrcAsset);
            return res;
        }

        public override Result OnNextFromCreateAsset()
        {
            Result res = Result.Success;

            // If page validation fails, nothing else runs and Success is returned.
            if (ValidatePageControls())
            {
                IReservoirSpillway ReservoirSpillwayAdd   = (IReservoirSpillway)(CompList.GetByID(m_ASSET));

                if (ReservoirSpillwayAdd != null)
                {
                    // A duplicate ID attaches the localised IDExists message to EBUnitID instead
                    // of advancing. res then holds only the string-load result, not a failure.
                    if (DoesUnitIDExist(ReservoirSpillwayAdd.ID))
                    {
                        res = Result.Success;
                        string sIDExists = "";
                        res += this.LoadLocalString(ref sIDExists, "IDExists");

                        SetValidationMessage("EBUnitID", sIDExists);
                    }
                    else
                        res = base.OnNextFromCreateAsset();
                }
            }

            return res;
        }

        public Result FinishRule()
        {
            Result res = Result.Success;
            try
            {
                if (ValidatePageControls())
                {
                    res = ValidateChildApplets();
                    // Saving goes ahead only when child applet validation both succeeds and
                    // reports Information severity.
                    if (res.IsSuccess && res.Severity == ResultSeverity.Information)
                    {
                        IReservoirSpillway ReservoirSpillwayAdd   = (IReservoirSpillway)(CompList.GetByID(m_ASSET));

                        if (ReservoirSpillwayAdd != null)
                        {
                            if (DoesUnitIDExist(ReservoirSpillwayAdd.ID))
                            {
                                res = Result.Success;
                                string sIDExists = "";
                                res += this.LoadLocalString(ref sIDExists, "IDExists");

                                // Here the duplicate ID is reported in a message box rather than
                                // against a control, and nothing is saved.
                                OpenMessageBox(sIDExists);
                            }
                            else
                            {
                                // Add new asset into the database
                                // Use built-in method to initiate the data save.
                                res = ReservoirSpillwayAdd.AddAsset();

                                // Adding any associated assets by appending a ControlAssocAssets object
                                if (res.IsSuccess)
                                {
                                    // Uses the key assigned by AddAsset.
                                    res += UpdateAssocAssets(ReservoirSpillwayAdd.AssetKey);
                                }

                                // if operation is successful, return to asset management home page
                                if (res.IsSuccess)
                                {
                                    // The return to the home page is skipped in a new window; in
                                    // either case the status applet is opened next.
                                    if (!IsNewWindow)
                                        ReturnToHomePage();

                                    int iAssetKey = ReservoirSpillwayAdd.AssetKey;
                                    string sAssetId = ReservoirSpillwayAdd.ID;
                                    string sLocalWhichObjMsg = "";
                                    res += this.LoadLocalString(ref sLocalWhichObjMsg, "SuccessAdded");
                                    // The status applet receives true, the new key, the localised
                                    // success message, the ID, and the viewer applet name followed
                                    // by the key again.
                                    CallChildApplet(
                                        "Welririx.AssetManagement.AssetManagementStatusApplet",
                                        null,
                                        new Object[] {true, iAssetKey, sLocalWhichObjMsg, sAssetId, 
                                                         "Welririx.AssetManagement.Reservoir.ReservoirSpillwayInfoViewerApplet", iAssetKey
                                                         }
                                        );
                                    // Set last, and only after both the add and the association
                                    // update succeeded.
                                    this.IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is shown in an error box, and res is returned as it stood before
                // the throw.
                OpenErrorBox(ex);
            }
            return res;
        }
    }
}
