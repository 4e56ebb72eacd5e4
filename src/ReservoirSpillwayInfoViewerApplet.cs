/*
 * Runs the info viewer for one reservoir spillway asset. SetDefaultValues registers a new spillway
 * component under the ID held in m_ASSET, and InitView then sets that component's key, loads it,
 * and opens the viewer page only if the load succeeds. InitialLoad gives every tab this applet's
 * instance ID, loads the location control into the matching tab, and passes the loaded key and
 * asset type to an inherited overload. The Rule_swp methods fill single tabs, and
 * DefaultUpdateRule skips the inherited update when the unit ID is a duplicate. All of these fetch
 * the component through CompList with m_ASSET.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.AddressApplet;
using Welririx.Print;
using Welririx.AssetManagement.Reservoir;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for ReservoirSpillwayInfoViewerApplet.
    /// </summary>
    public class ReservoirSpillwayInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// The ID under which the spillway component is registered and fetched in CompList; it is
        /// also passed to InitInfoViewer.
        /// </summary>
        private const string m_ASSET = "ReservoirSpillway";

        protected override string m_APP_CREATESERVINSP
        {
            get { return "Welririx.AssetManagement.Reservoir.RSPLCreateServiceInspApplet"; }
        }

        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.Reservoir.ReservoirSpillwayApplet"; }
        }

        /// <summary>
        /// InitView passes the same path as a literal to OpenWindow instead of reading this
        /// property, so change both together.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + "/ReservoirSpillway/ReservoirSpillwayInfoViewer.aspx"; }
        }

        #region - override methods -
        /// <summary>
        /// Method to set component when a new window is created
        /// </summary>
        /// <returns>result of the operation</returns>
        protected override Result SetDefaultValues()
        {
            // Starts as Success. If the base call throws, the catch shows an error box and Success
            // is returned. If NewComponent throws, the base result is returned.
            Result result = Result.Success;
            try
            {
                // The base defaults run before the spillway component is added.
                result = base.SetDefaultValues();
                //Instantiate asset object 
                CompList.Add(NewComponent("Welririx.AssetManagement.Reservoir.ReservoirSpillway"
                    , Context.CurrentUser), m_ASSET);
            }
            catch (System.Exception ex)
            {
                // The exception is shown to the user and not rethrown, so callers only see the
                // result.
                OpenErrorBox(ex);
            }
            return result;
        }

        /// <summary>
        /// Method to initialize the view
        /// </summary>
        /// <param name="objKey">key values</param>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;

            try
            {
                // InitInfoViewer receives the raw key and the component ID before the component is
                // loaded.
                base.InitInfoViewer(objKey, m_ASSET);
                int iKey = Converter.CastToInt(objKey);
                // The cast assumes SetDefaultValues has already registered the component.
                // InitialLoad and DefaultUpdateRule check the component for null, but this method
                // does not.
                IReservoirSpillway ReservoirSpillway = (IReservoirSpillway)CompList.GetByID(m_ASSET);
                //load the object based on the supplied object key

                ReservoirSpillway.AssetKey = iKey;
                // The LoadByKey result decides which branch runs and is the value returned, unless
                // the window opens.
                result = ReservoirSpillway.LoadByKey();

                if (result.IsSuccess)
                {
                    // Width and Height are inherited. The result of OpenWindow replaces the load
                    // result.
                    result = OpenWindow(PagePath + "/ReservoirSpillway/ReservoirSpillwayInfoViewer.aspx", Width, Height);
                }
                else
                {
                    // On a failed load, the message box is shown and the failing load result is
                    // returned.
                    OpenMessageBox("Could not open InfoViewer: failed to load Reservoir Spillway.");
                }

            }
            catch (System.Exception ex)
            {
                OpenErrorBox(ex);
            }
            return result;
        }

        /// <summary>
        /// Method to execute the initial load sequence
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            // FindControl returns null if there is no control with this ID, and the whole tab loop
            // is then skipped.
            TabPane tbp = (TabPane)FindControl("TPViewer");
            if (tbp != null)
            {
                // The foreach casts each child to TabPage, so any other kind of child control in
                // the tab pane throws InvalidCastException.
                foreach (TabPage tbpg in tbp.Controls)
                {
                    // set content
                    tbpg.AppletId = VContext.InstanceId;
                    // Only the Rule_swpLocation tab gets content here; other tabs only get the
                    // applet ID. Their controls are loaded by the Rule_swp methods below through
                    // FillTab.
                    switch (tbpg.Method)
                    {
                        case "Rule_swpLocation":
                            // This assigns rather than adds, so it replaces the starting Success.
                            // If several tabs used this method name, only the last result would
                            // remain.
                            result = tbpg.LoadContent(PagePath + "/ReservoirSpillway/RSPLViewer_Location.ascx");
                            break;
                    }
                }
            }
            IReservoirSpillway ReservoirSpillway = (IReservoirSpillway)CompList.GetByID(m_ASSET);
            if (ReservoirSpillway != null)
            {
                // Added to the tab result with +=. The key is the one set on the component in
                // InitView.
                result += this.InitialLoad(ReservoirSpillway.AssetKey, (int)AssetTypeEnum.ReservoirSpillway);
            }

            return result;
        }
        /// <summary>
        /// Method to execute the initial load sequence
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;
            // Each call passes a control ID and a unit category, "LENGTH" for four controls and
            // "VOLUME" for one. The results are gathered with +=, and the inherited overload runs
            // after all five.
            result += LoadUOMDropDownBox("ddbClrlUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbClgUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbCLengthUOM", "LENGTH");
            result += LoadUOMDropDownBox("ebCWidth", "LENGTH");
            result += LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            result += base.InitialLoad(id);
            return result;
        }


        /// <summary>
        /// Method to define the workflow of this applet
        /// </summary>
        /// <returns></returns>
        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;


            // If no component is registered, nothing is checked or updated, and Success is
            // returned.
            IReservoirSpillway ReservoirSpillway = (IReservoirSpillway)CompList.GetByID(m_ASSET);
            if (ReservoirSpillway != null)
            {
                // When the ID is a duplicate, the inherited update rule is not called.
                if (IsDuplicateID(ReservoirSpillway))
                {
                    // A duplicate is not reported as a failure. The returned result carries only
                    // the outcome of loading the local string, and the user sees the message on
                    // EBUnitID.
                    result = Result.Success;
                    // Starts empty and is filled by reference with the "IDExists" local string.
                    string validationMsg = "";
                    result += LoadLocalString(ref validationMsg, "IDExists");
                    SetValidationMessage("EBUnitID", validationMsg);
                }
                else if (result.IsSuccess)
                {
                    result = base.DefaultUpdateRule();
                }
            }
            return result;
        }
        #endregion
        /// <summary>
        /// Method to Load the Location Tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;
            // keys[0] must be a string. A call with no arguments throws IndexOutOfRangeException,
            // and a non-string first argument throws InvalidCastException.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLViewer_Location.ascx");
            return result;
        }
        /// <summary>
        /// Method to Load the Structural Tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;
            // Same pattern as the location rule, loading RSPLViewer_Structural.ascx.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLViewer_Structural.ascx");
            return result;
        }

        /// <summary>
        /// Method to Load the Associated Assets Tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLViewer_Associated.ascx");
            // Only this tab rule also loads the safety message collection, and its result is added
            // to the tab result.
            result += LoadSafetyMessageCollection();
            return result;
        }
        /// <summary>
        /// The depth tab follows the same pattern as the other tab rules, with
        /// RSPLViewer_Depth.ascx.
        /// </summary>
        public Result Rule_swpDepth(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLViewer_Depth.ascx");
            return result;
        }

        /// <summary>
        /// Method to Load the Attachments Tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;
            // Attachments use RSPLViewer_Attachment.ascx; the first argument must be a string, as
            // in the other rules.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLViewer_Attachment.ascx");
            return result;
        }

        /// <summary>
        /// Method to Load the Comments Tab
        /// </summary>
        /// <param name="keys"></param>
        /// <returns></returns>
        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;
            // Comments use RSPLViewer_Comments.ascx, in the same way as the other tabs.
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/ReservoirSpillway/RSPLViewer_Comments.ascx");
            return result;
        }
    }
}
