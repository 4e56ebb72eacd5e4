using System;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// This class represents reservoirmiscellaneousInfoViewer applet.
    /// </summary>
    public class ReservoirMiscellaneousInfoViewerApplet: Welririx.AssetManagement.AssetInfoViewerApplet
    {
        // Declare the Component name
        private const string m_ASSET = "ReservoirMiscellaneous";

        /// <summary>
        /// Moniker for create asset inspec applet
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            // The base class opens this applet when a service inspection is created from the
            // viewer; the moniker must match the class name below.
            get { return "Welririx.AssetManagement.Reservoir.RMSCreateServiceInspApplet"; }
        }
        /// <summary>
        /// moniker for create asset
        /// </summary>
        protected override string m_APP_CREATEASSET
        {
            // Set moniker to applet
            get { return "Welririx.AssetManagement.Reservoir.ReservoirMiscellaneousApplet"; }
        }
        /// <summary>
        /// path for viewer page
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            // InitView opens the same path as a literal, so both must change together.
            get { return PagePath + "/ReservoirMiscellaneous/ReservoirMiscellaneousInfoViewer.aspx"; }
        }
        /// <summary>
        /// default values
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result SetDefaultValues()
        {
           
            //Declaring result variable
            Result lobjResult = Result.Success;
            // Errors are shown to the user and the result from the base call is still returned, so
            // an exception does not turn the result into a failure.
            try
            {
                //Call the base SetDefaultValues
                lobjResult = base.SetDefaultValues();
                // Registered under m_ASSET so that InitView, InitialLoad and DefaultUpdateRule can
                // fetch it again with CompList.GetByID.
                CompList.Add(NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", Context.CurrentUser), m_ASSET);
            }
            catch (Exception lobjGenEx)
            {
                OpenErrorBox(lobjGenEx);
            }
            return lobjResult;
        }

        /// <summary>
        /// initial view 
        /// </summary>
        /// <param name="objKey"></param>
        /// <returns></returns>
        public override Result InitView(object objKey)
        {
            Result lobjResult = Result.Success;
            try
            {
                 // The info viewer is initialised before the asset key is set and the record is
                 // loaded.
                 InitInfoViewer(objKey, m_ASSET);
                int AssetKey = Converter.CastToInt(objKey);
                // The cast assumes SetDefaultValues registered a component that implements
                // IReservoirMiscellaneous under m_ASSET.
                IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)CompList.GetByID(m_ASSET);
                reservoirMisc.AssetKey = AssetKey;

                // Checks the result..process if success
                lobjResult = reservoirMisc.LoadByKey();
                if (lobjResult.IsSuccess)
                {
                    // The window opens only after a successful load, so the viewer never shows an
                    // empty record.
                    lobjResult = OpenWindow(PagePath + "/ReservoirMiscellaneous/ReservoirMiscellaneousInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Reservoir Miscellaneous.");
                }
            }
            catch (System.Exception lobjGenEx)
            {
                OpenErrorBox(lobjGenEx);
            }
            return lobjResult;
        }
        /// <summary>
        /// inital load
        /// </summary>
        /// <returns></returns>
        protected override Welririx.Core.Result InitialLoad()
        {
            Result lobjResult = Result.Success;
            ///declarign tabpane
            TabPane lTabPane= (TabPane)FindControl("TPViewer");
            // When the page has no TPViewer pane, tab loading is skipped and only the base load
            // runs.
            if (lTabPane != null)
            {
                foreach (TabPage lTabPage in lTabPane.Controls)
                {
                    // Each tab is tied to this applet instance so that its postbacks reach this
                    // applet.
                    lTabPage.AppletId = this.VContext.InstanceId;
                    switch (lTabPage.Method)
                    {
                        // Only the location tab is filled on first load; the other tabs are filled
                        // when their Rule_swp methods are called.
                        case "Rule_swpLocation":
                            lobjResult = lTabPage.LoadContent(PagePath + "/ReservoirMiscellaneous/RMSViewer_Location.ascx");
                            break;
                        default:
                            break;
                    }
                }
            }
            IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)CompList.GetByID(m_ASSET);
            if (reservoirMisc != null)
            {
                // 107 is the asset type value; RMSInspectionTypeApplet,
                // RMSServiceInspIndexInfoApplet and RMSLookupServiceInspApplet use the same value.
                lobjResult = lobjResult + base.InitialLoad(reservoirMisc.AssetKey, 107);
            }

            return lobjResult;
        
        }
        /// <summary>
        /// initail load with id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override Welririx.Core.Result InitialLoad(string id)
        {
            Result lobjResult = Result.Success;
            // Results are summed, so one failed drop-down does not stop the remaining ones from
            // loading.
            lobjResult = lobjResult + LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            lobjResult = lobjResult + LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
            lobjResult = lobjResult + LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
            lobjResult = lobjResult + LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
            // The weight drop-down is loaded from the "WEIGHT" list, the others from "LENGTH".
            lobjResult = lobjResult + LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
            lobjResult = lobjResult + LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            lobjResult =lobjResult +LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
            lobjResult = lobjResult + base.InitialLoad(id);
            return lobjResult;
        }
        /// <summary>
        /// default update rule
        /// </summary>
        /// <returns></returns>
        public override Welririx.Core.Result DefaultUpdateRule()
        {
            Result lobjResult = Result.Success;

            // Ensure the instance of the component is not null
            IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)CompList.GetByID(m_ASSET);
            if (reservoirMisc != null)
            {
                // A duplicate ID stops the save before the base update runs, and the message
                // appears next to EBUnitID.
                if (IsDuplicateID(reservoirMisc))
                {
                    // duplicate ID: show validation message
                    lobjResult = Result.Success;
                    string strMessage = "";
                    // The result reflects only whether the local string loaded, so the caller can
                    // still see success even though nothing was saved.
                    lobjResult += LoadLocalString(ref strMessage, "IDExists");

                    SetValidationMessage("EBUnitID", strMessage);
                    return lobjResult;
                }
                if (lobjResult.IsSuccess)
                {
                    // When the component is missing the base update is never called and Success is
                    // returned.
                    lobjResult = base.DefaultUpdateRule();
                }
            }
            return lobjResult;
        }
        /// <summary>
        /// tab pane for location
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result lobjResult = Result.Success;
            // keys must have at least one element, and the first must be a string; otherwise the
            // index or the cast throws.
            lobjResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirMiscellaneous/RMSViewer_Location.ascx");
            return lobjResult;
        }

        /// <summary>
        /// tab pane for the structural units
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result lobjResult = Result.Success;
            lobjResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirMiscellaneous/RMSViewer_Structural.ascx");
            return lobjResult;
        }
        /// <summary>
        /// tab pane for the associated field
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result lobjResult = Result.Success;
            lobjResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirMiscellaneous/RMSViewer_Associated.ascx");
            // The Associated tab also loads the safety message collection, and its result is added
            // to the tab result.
            lobjResult += LoadSafetyMessageCollection();
            return lobjResult;
        }
        /// <summary>
        /// tab pane for the nameplate tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpNamePlate(params object[] keys)
        {
            Result lobjResult = Result.Success;
            lobjResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirMiscellaneous/RMSViewer_NamePlate.ascx");
            return lobjResult;
        }
        /// <summary>
        /// tab pane for the attachment
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result lobjResult = Result.Success;
            lobjResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirMiscellaneous/RMSViewer_Attachment.ascx");
            return lobjResult;
        }
        /// <summary>
        /// tab pane for the comments
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpComments(params object[] keys)
        {
            Result lobjResult = Result.Success;
            lobjResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirMiscellaneous/RMSViewer_Comments.ascx");
            return lobjResult;
        }
    }
}
