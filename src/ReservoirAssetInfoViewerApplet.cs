/*
 * Shows and edits a single reservoir asset in a tabbed info viewer. SetDefaultValues puts a new
 * Reservoir component into CompList under m_ASSET. InitView, InitialLoad, DefaultUpdateRule and
 * DeleteGridData all fetch that component back with GetByID(m_ASSET), so SetDefaultValues must run
 * first. InitView loads the reservoir by key and opens the viewer page, InitialLoad preloads the
 * location tab and passes the key to the base, and the Rule_swp methods fill the other tabs with
 * reservoir user controls. DefaultUpdateRule checks the unit ID and both contractor ids before the
 * base update, and the OnSelect pairs fill the contractor boxes from a lookup applet.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.AssetManagement.Reservoir;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    public class ReservoirAssetInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet
    {
        //---- used for create applets ----//        
        private const string m_ASSET = "Reservoir";

        #region AssetInfo Applet
        /// <summary>
        /// The three create applet names are full type names; RESCreateServiceInspApplet is defined
        /// in this package.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RESCreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATECOMPINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RESCreateComponentInspectionApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Reservoir.ReservoirAssetApplet"; }
        }

        #endregion
        
        #region Info Viewer

        /// <summary>
        /// InitView opens the same path from its own literal rather than from this property, so a
        /// path change must be made in both places.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/Reservoir/ReservoirAssetInfoViewer.aspx"; }
        }

        /// <summary>
        /// The base defaults run before the reservoir entry is added. A thrown exception is shown
        /// in an error box and not rethrown. If NewComponent or Add threw, res keeps the base
        /// result; if base.SetDefaultValues itself threw, res stays Success.
        /// </summary>
        protected override Welririx.Core.Result SetDefaultValues()
        {
            // Success Result
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            try
            {
                res = base.SetDefaultValues();

                this.CompList.Add(this.NewComponent("Welririx.AssetManagement.Reservoir.Reservoir", Context.CurrentUser), m_ASSET);
            }
            catch (Exception exc)
            {
                this.OpenErrorBox(exc);
            }

            return res;
        }

        /// <summary>
        /// objKey is converted with Converter.CastToInt and set as AssetKey before loading. The
        /// window opens only when LoadByKey succeeds; otherwise a message box is shown and the
        /// failed load result is returned. Any exception is shown in an error box and res keeps its
        /// last value. This includes the null dereference that occurs when SetDefaultValues has not
        /// added the reservoir entry.
        /// </summary>
        public override Welririx.Core.Result InitView(object objKey)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            try
            {
                // InitInfoViewer receives the raw, unconverted key together with the asset id.
                InitInfoViewer(objKey, m_ASSET);
                int key = Welririx.Core.Converter.CastToInt(objKey);

                IReservoir Reservoir = (IReservoir)this.CompList.GetByID(m_ASSET);
                Reservoir.AssetKey = key;

                res = Reservoir.LoadByKey();
                if (res.IsSuccess)
                {
                    res = OpenWindow(PagePath + "/Reservoir/ReservoirAssetInfoViewer.aspx", Width, Height);
                }
                else
                {
                    this.OpenMessageBox("Could not open InfoViewer: failed to load Reservoir.");
                }
            }
            catch (Exception exc)
            {
                this.OpenErrorBox(exc);
            }
            return res;
        }

        /// <summary>
        /// Every child of the TPViewer tab pane must be a TabPage, because the foreach casts each
        /// control to that type. Each page is tagged with this applet's instance id. Only the page
        /// whose Method is "Rule_swpLocation" has its control loaded here, and it is the same
        /// control that Rule_swpLocation passes to FillTab. If TPViewer is not found, the tab step
        /// is skipped.
        /// </summary>
        protected override Welririx.Core.Result InitialLoad()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;


            Welririx.UI.Web.Controls.TabPane tp = (Welririx.UI.Web.Controls.TabPane)this.FindControl("TPViewer");
            if (tp != null)
            {
                foreach (Welririx.UI.Web.Controls.TabPage page in tp.Controls)
                {
                    page.AppletId = this.VContext.InstanceId;
                    // res is overwritten on each matching page, so it holds the last LoadContent
                    // result.
                    switch (page.Method)
                    {
                        case "Rule_swpLocation":
                            res = page.LoadContent(PagePath + "/Reservoir/RESViewer_Location.ascx");
                            break;
                        default:
                            break;
                    }
                }
            }

            // base.InitialLoad is added into res with +=, so a failed tab load is kept in the
            // result. The call runs only when the reservoir entry exists, and it passes asset type
            // 102, the value the other reservoir applets return as m_AssetType.
            IReservoir Reservoir = (IReservoir)this.CompList.GetByID(m_ASSET);
            if (Reservoir != null)
            {
                res += base.InitialLoad(Reservoir.AssetKey, 102);
            }

            return res;
        }

        /// <summary>
        /// Runs the base update only when all of these hold: the reservoir exists, its ID is not a
        /// duplicate, and each non-blank contractor id resolves to a contractor. A failed check
        /// leaves a validation message on the field and can still return a success result, so
        /// IsSuccess alone does not show whether the update ran. With no reservoir in CompList,
        /// Success is returned and nothing is saved.
        /// </summary>
        public override Welririx.Core.Result DefaultUpdateRule()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            bool bDoUpdate = true;

            IReservoir Reservoir = (IReservoir)CompList.GetByID(m_ASSET);
            if (Reservoir != null)
            {

                // A duplicate ID skips the contractor checks and the update. res is reset to
                // Success and only the message lookup's result is added to it. The message goes on
                // "EBUnitID" without GetDecoratedName.
                if (IsDuplicateID(Reservoir))
                {
                    res = Welririx.Core.Result.Success;
                    string errorMessage = "";
                    res += LoadLocalString(ref errorMessage, "IDExists");
                    SetValidationMessage("EBUnitID", errorMessage);
                }
                else
                {
                    #region validateContractorIds
                    // Example: a DesignedBy id "ABC" with no matching contractor gives a
                    // success-with-no-data result. bDoUpdate then becomes false, the ConstructedBy
                    // check below is skipped, and that result is returned without calling the
                    // base. A blank id instead sets IdentityKey to 1 and leaves res unchanged.
                    if (Reservoir.DesignedByContractor.ContractorId.Trim() != string.Empty)
                    {
                        res = Reservoir.DesignedByContractor.LoadByContractorId();
                        if (res.IsSuccess && res.IsNoDataFound)
                        {
                            bDoUpdate = false;
                            string errMsg = "InvalidContractor";

                            // The message is looked up with the base AssetInfoViewerApplet type
                            // rather than this class, unlike the "IDExists" lookup above.
                            errMsg = LoadLocalString(errMsg, typeof(Welririx.AssetManagement.AssetInfoViewerApplet));
                            SetValidationMessage(GetDecoratedName("ebDesignedBy"), errMsg);
                        }
                    }
                    else
                    {
                        Reservoir.DesignedByContractor.IdentityKey = 1;
                    }

                    // ConstructedBy is checked only when DesignedBy passed, so at most one
                    // contractor message is shown per update.
                    if (bDoUpdate && res.IsSuccess)
                    {
                        if (Reservoir.ConstructedByContractor.ContractorId.Trim() != string.Empty)
                        {
                            res = Reservoir.ConstructedByContractor.LoadByContractorId();
                            if (res.IsSuccess && res.IsNoDataFound)
                            {
                                bDoUpdate = false;
                                string errMsg = "InvalidContractor";

                                errMsg = LoadLocalString(errMsg, typeof(Welririx.AssetManagement.AssetInfoViewerApplet));
                                SetValidationMessage(GetDecoratedName("ebConstructedBy"), errMsg);
                            }
                        }
                        else
                        {
                            Reservoir.ConstructedByContractor.IdentityKey = 1;
                        }
                    }
                    #endregion

                    // res here is the last contractor load result, or Success from the start of
                    // the method when both ids are blank.
                    if (res.IsSuccess)
                    {
                        if (bDoUpdate)
                        {
                            res = base.DefaultUpdateRule();
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Removes one linked component from the grid whose id is VContext.SourceID, first from the
        /// bound in-memory collection and then from the database. It then accepts the grid edits
        /// and refreshes the grid. Only the first entry of DeletedKeys is used, so at least one
        /// deleted key must exist; it is compared as a string with each component's
        /// ComponentType.Code. A missing grid or collection returns a Severe result and changes
        /// nothing.
        /// </summary>
        public Welririx.Core.Result DeleteGridData()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            Welririx.UI.Web.Controls.GridState subComponentGrid = GetControlValue(this.VContext.SourceID) as Welririx.UI.Web.Controls.GridState;
            bool bDoDefaultUpdate = true;
            if (subComponentGrid != null)
            {
                // determine where we need to get the data from
                Welririx.Core.Business.ComponentCollection subComponentList = this.GetComponentProperty(subComponentGrid.Bind) as Welririx.Core.Business.ComponentCollection;
                if (subComponentList != null)
                {
                    object key = subComponentGrid.DeletedKeys[0];

                    IRESLinkComponent component;
                    // Every item in the collection must be an IRESLinkComponent, because the as
                    // cast yields null otherwise and the Code access would then throw. The loop
                    // breaks right after a successful Remove, so it does not go on through the
                    // changed collection. If Remove fails, the loop continues and res keeps the
                    // failure unless a later match succeeds.
                    foreach (Welririx.Core.Business.IComponent comp in subComponentList)
                    {
                        component = comp as IRESLinkComponent;
                        if (component.ComponentType.Code == key.ToString())
                        {
                            res = subComponentList.Remove(comp);
                            if (res.IsSuccess)
                            {
                                break;
                            }
                        }
                    }

                    // Remove Component from DataBase
                    if (res.IsSuccess)
                    {
                        // This runs even when no item matched the key, because res then stays
                        // Success. The link row is looked up by the reservoir's Asset and the key
                        // as component code, and it is deleted only if Load found it.
                        IReservoir Reservoir = (IReservoir)this.CompList.GetByID(m_ASSET);
                        if (Reservoir != null)
                        {
                            IRESLinkComponent Link = (IRESLinkComponent)this.NewComponent("Welririx.AssetManagement.Reservoir.RESLinkComponent", CurrentUser);
                            if (Link != null)
                            {

                                Link.Asset = Reservoir.Asset;
                                Link.ComponentType.Code = key.ToString();
                                res = Link.Load();
                                if (res.IsSuccess && !res.IsNoDataFound)
                                {
                                    res = Link.DeleteLinkComponent();
                                }
                            }
                        }
                    }

                    if (res.IsSuccess)
                    {
                        if (bDoDefaultUpdate)
                        {
                            
                            // AcceptEdits runs only after both removals succeeded, and the grid is
                            // refreshed only if that also succeeds.
                            res = subComponentGrid.AcceptEdits();
                        }
                    }

                    if (res.IsSuccess)
                    {
                        subComponentGrid.Refresh(true);
                    }
                }
                else
                {
                    res = new Welririx.Core.Result(30136, Welririx.Core.ResultSeverity.Severe, "Could not find component collection " + subComponentGrid.Bind);
                }

            }
            else
            {
                res = new Welririx.Core.Result(30135, Welririx.Core.ResultSeverity.Severe, "Could not find grid " + this.VContext.SourceID);
            }

            return res;
        }

        #region ViewerTabRules
        /// <summary>
        /// Each Rule_swp method fills one tab. keys[0] must be a string; it goes to FillTab with
        /// the source id and that tab's control path. A missing or non-string first key throws.
        /// </summary>
        public Welririx.Core.Result Rule_swpLocation(params object[] keys)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Reservoir/RESViewer_Location.ascx");

            return res;
        }

        public Welririx.Core.Result Rule_swpStructural(params object[] keys)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Reservoir/RESViewer_Structural.ascx");

            return res;
        }

        public Welririx.Core.Result Rule_swpAssociated(params object[] keys)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Reservoir/RESViewer_Associated.ascx");
            // The associated tab also loads the safety message collection. The += keeps a FillTab
            // failure in the combined result.
            res += this.LoadSafetyMessageCollection();

            return res;
        }

        public Welririx.Core.Result Rule_swpAttach(params object[] keys)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Reservoir/RESViewer_Attachment.ascx");

            return res;
        }

        public Welririx.Core.Result Rule_swpComments(params object[] keys)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Reservoir/RESViewer_Comments.ascx");

            return res;
        }

        public Welririx.Core.Result Rule_swpComponents(params object[] keys)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;

            res = FillTab(this.VContext.SourceID, (string)keys[0], PagePath + "/Reservoir/RESViewer_Components.ascx");

            return res;
        }


        #endregion

        #region Lookup OnSelect

        /// <summary>
        /// Passes the current ebDesignedBy text to ContractorLookupApplet and registers
        /// OnSelectDesignedByClosed as the callback that receives the choice.
        /// </summary>
        public Welririx.Core.Result OnSelectDesignedBy()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            string tmpValue = (string)this.GetControlValContaining("ebDesignedBy");

            res = this.CallChildApplet("Welririx.Resources.ContractorLookupApplet", new Welririx.UI.Web.Events.EventDelegate(this.OnSelectDesignedByClosed), tmpValue);
            return res;
        }

        /// <summary>
        /// val[0] must be the selected contractor's int key; -1 means nothing was chosen and leaves
        /// the box unchanged. Otherwise the box gets the contractor's ContractorId, which
        /// DefaultUpdateRule later checks with LoadByContractorId. The LoadByKey result is not part
        /// of the return value, which is always Success.
        /// </summary>
        public Welririx.Core.Result OnSelectDesignedByClosed(params object[] val)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            int selComKey = (int)val[0];
            if (selComKey != -1)
            {
                Welririx.Resources.IContactIdentity contractor = (Welririx.Resources.IContactIdentity)NewComponent("Welririx.Resources.ContactIdentity");
                contractor.IdentityKey = selComKey;
                contractor.LoadByKey();

                this.SetControlValueContaining("ebDesignedBy", contractor.ContractorId);
            }
            return res;
        }

        /// <summary>
        /// Same flow as OnSelectDesignedBy, for the ebConstructedBy box.
        /// </summary>
        public Welririx.Core.Result OnSelectConstructedBy()
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            string tmpValue = (string)this.GetControlValContaining("ebConstructedBy");

            res = this.CallChildApplet("Welririx.Resources.ContractorLookupApplet", new Welririx.UI.Web.Events.EventDelegate(this.OnSelectConstructedByClosed), tmpValue);
            return res;
        }

        /// <summary>
        /// Mirrors OnSelectDesignedByClosed, writing the chosen ContractorId into ebConstructedBy
        /// and treating -1 as no choice.
        /// </summary>
        public Welririx.Core.Result OnSelectConstructedByClosed(params object[] val)
        {
            Welririx.Core.Result res = Welririx.Core.Result.Success;
            int selComKey = (int)val[0];
            if (selComKey != -1)
            {
                Welririx.Resources.IContactIdentity contractor = (Welririx.Resources.IContactIdentity)NewComponent("Welririx.Resources.ContactIdentity");
                contractor.IdentityKey = selComKey;
                contractor.LoadByKey();

                this.SetControlValueContaining("ebConstructedBy", contractor.ContractorId);
            }
            return res;
        }


        #endregion

        #endregion


    }
}
