/*
 * Drives the reservoir storage basin info viewer. SetDefaultValues puts an empty
 * ReservoirStorageBasin component on CompList under the ID "ReservoirStorageBasin"; InitView,
 * InitialLoad and DefaultUpdateRule all fetch that entry by the same ID, so they rely on
 * SetDefaultValues having added it. InitView loads the asset by key and opens the viewer page, and
 * InitialLoad prepares the tab pane and loads the asset's data. Each Rule_swp method fills one tab
 * from its user control, and DefaultUpdateRule stops the update when the unit ID is a duplicate.
 */
using System;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.Reservoir
{
    [ObjectRule(typeof(ReservoirStorageBasin))]
    public class ReservoirStorageBasinInfoViewerApplet : AssetInfoViewerApplet
	{
        /// <summary>
        /// This CompList ID is shared by every method here and matches the m_ASSET value
        /// ReservoirStorageBasinApplet uses for the same component.
        /// </summary>
        private const string m_ASSET = "ReservoirStorageBasin";

		protected override string m_APP_CREATESERVINSP
		{
			get{return @"Welririx.AssetManagement.Reservoir.RSBCreateServiceInspApplet";}
		}

        protected override string m_APP_CREATEASSET
        {
            get { return @"Welririx.AssetManagement.Reservoir.ReservoirStorageBasinApplet"; }
        }

		protected override string m_PAGE_INFOVIEWER
		{
			// This is the same path InitView opens, built from PagePath on each access.
			get{return (PagePath + @"/ReservoirStorageBasin/ReservoirStorageBasinInfoViewer.aspx");}
		}

        protected override Result SetDefaultValues()
        {
            Result LResult = Result.Success;

            try
            {
                // Base defaults are set before the asset component is added. If NewComponent or
                // Add throws, the error box is shown and the method still returns the base Result,
                // so callers see success unless the base call itself failed.
                LResult = base.SetDefaultValues();
                CompList.Add(NewComponent("Welririx.AssetManagement.Reservoir.ReservoirStorageBasin", Context.CurrentUser), m_ASSET);
            }
            catch(Exception e)
            {
                OpenErrorBox(e);
            }

            return LResult;
        }

        public override Result InitView(object objKey)
        {
            Result LResult = Result.Success;

            try
            {
                InitInfoViewer(objKey, m_ASSET);
                // InitInfoViewer receives the raw key and the CompList ID; the key is then
                // converted with Converter.CastToInt and becomes the AssetKey that LoadByKey uses.
                int iKey = Welririx.Core.Converter.CastToInt(objKey);

                // Get the Asset data
                IReservoirStorageBasin objAsset = (IReservoirStorageBasin)CompList.GetByID(m_ASSET);
                objAsset.AssetKey = iKey;
                LResult = objAsset.LoadByKey();

                // The viewer window opens only when LoadByKey succeeds, sized to this applet's
                // Width and Height; otherwise a fixed English message is shown and the failing
                // Result is returned.
                if (LResult.IsSuccess)
                {
                    LResult = OpenWindow(PagePath + @"/ReservoirStorageBasin/ReservoirStorageBasinInfoViewer.aspx", this.Width, this.Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Reservoir Storage Basin.");
                }
            }
            catch (Exception x)
            {
                OpenErrorBox(x);
            }

            return LResult;
        }

        /// <summary>
        /// Event which occurs once during page initialization.
        /// </summary>
        /// <returns>Result</returns>
        protected override Result InitialLoad()
        {
            Result LResult = Result.Success;

            // Initial load call for all the tabs on the info viewer
            TabPane tpViewer = (TabPane)this.FindControl(@"TPViewer");
            // Without a TPViewer control the tab setup is skipped, but the asset data below is
            // still loaded.
            if (tpViewer != null)
            {
                // Only the tab whose Method is "Rule_swpLocation" has content loaded here; the
                // switch has no default, so other tabs get just the applet ID from this loop.
                foreach (TabPage page in tpViewer.Controls)
                {
                    // Give the control the applet id. It is needed to load the comments
                    page.AppletId = VContext.InstanceId;

                    switch (page.Method)
                    {
                        // Give the control the needed content
                        case (@"Rule_swpLocation"):
                        {
                            // The Result is assigned, not added, so it replaces the Success set
                            // above.
                            LResult = page.LoadContent(PagePath + @"/ReservoirStorageBasin/RSBViewer_Location.ascx");
                            break;
                        }
                    }
                }
            }

            IReservoirStorageBasin objAsset = (IReservoirStorageBasin)CompList.GetByID(m_ASSET);
            // The asset data is loaded with the AssetKey taken from the CompList entry and asset
            // type 103; if that entry is missing this step is skipped and only the tab Result is
            // returned.
            if (objAsset != null)
            {
                LResult += InitialLoad(objAsset.AssetKey, 103);
            }
            return LResult;
        }

        /// <summary>
        /// Loads eight unit-of-measure drop-downs, five from the LENGTH list and three from VOLUME,
        /// the same set ReservoirStorageBasinApplet loads when creating an asset, then defers to
        /// the base overload. Each Result is combined with +=, and there is no early return, so
        /// later loads still run after an earlier one reports a problem.
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result LResult = Result.Success;

            LResult += LoadUOMDropDownBox("ddbAreaUOM", "LENGTH");
            LResult += LoadUOMDropDownBox("ddbDSCapUOM", "VOLUME");
            LResult += LoadUOMDropDownBox("ddbLSCapUOM", "VOLUME");
            LResult += LoadUOMDropDownBox("ddbTotCapUOM", "VOLUME");
            LResult += LoadUOMDropDownBox("ddbRLLevelUOM", "LENGTH");
            LResult += LoadUOMDropDownBox("ddbGLevelUOM", "LENGTH");
            LResult += LoadUOMDropDownBox("ddbMolRlUOM", "LENGTH");
            LResult += LoadUOMDropDownBox("ddbMolGUOM", "LENGTH");

            LResult += base.InitialLoad(id);

            return LResult;
        }


        #region Rules
        /// <summary>
        /// Virtual updateRule that may be overridden. Provides default update validations.
        /// </summary>
        /// <returns></returns>
        public override Result DefaultUpdateRule()
        {
            Result LResult = Result.Success;

            IReservoirStorageBasin oAsset = (IReservoirStorageBasin)CompList.GetByID(m_ASSET);

            // With no asset entry on CompList the rule returns Success without calling the base
            // update.
            if (oAsset != null)
            {
                // A duplicate ID resets the Result, loads the localized "IDExists" text and
                // attaches it to the EBUnitID control; the base update rule is then not called.
                if (IsDuplicateID(oAsset))
                {
                    LResult = Result.Success;
                    string sIDExists = "";
                    LResult += LoadLocalString(ref sIDExists, "IDExists");
                    SetValidationMessage("EBUnitID", sIDExists);
                }
                else if (LResult.IsSuccess)
                    LResult = base.DefaultUpdateRule();
            }

            return LResult;
        }

        /// <summary>
        /// tabPage event handler for <see cref="RSBViewer_Location.ascx"/>
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result LResult = Result.Success;

            // keys[0] must exist and be a string: an empty array throws IndexOutOfRangeException
            // and a non-string value throws InvalidCastException. The tab is filled from
            // VContext.SourceID, that key and the control path.
            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Location.ascx");

            return LResult;
        }

        /// <summary>
        /// tabPage event handler for <see cref="RSBViewer_Structural.ascx"/>
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpStructural(params object[] keys)
        {
            Result LResult = Result.Success;

            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Structural.ascx");

            return LResult;
        }

        /// <summary>
        /// tabPage event handler for RSBViewer_Associated.ascx
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result LResult = Result.Success;

            // The safety messages loaded after this fill add their Result to the one FillTab
            // returns.
            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Associated.ascx");

            // Load Safety Messages
            LResult += LoadSafetyMessageCollection();


            return LResult;
        }

        /// <summary>
        /// tabPage event handler for RSBViewer_Capacity.ascx
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpCapacity(params object[] keys)
        {
            Result LResult = Result.Success;

            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Capacity.ascx");

            return LResult;
        }

        /// <summary>
        /// tabPage event handler for RSBViewer_Drainage.ascx
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpDrainage(params object[] keys)
        {
            Result LResult = Result.Success;

            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Drainage.ascx");

            return LResult;
        }

        /// <summary>
        /// tabPage event handler for RSBViewer_FloodLevel.ascx
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpFloodLevel(params object[] keys)
        {
            Result LResult = Result.Success;

            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_FloodLevel.ascx");


            return LResult;
        }
        /// <summary>
        /// tabPage event handler for RSBViewer_Attachments.ascx
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpAttach(params object[] keys)
        {
            Result LResult = Result.Success;

            // As in the other tab handlers, FillTab's Result is returned unchanged.
            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Attachment.ascx");
            return LResult;
        }

        /// <summary>
        /// tabPage event handler for RSBViewer_Comment.ascx
        /// </summary>
        /// <param name="keys">Filler for the compiler</param>
        public Result Rule_swpComments(params object[] keys)
        {
            Result LResult = Result.Success;

            // The comments tab is filled like the others, with nothing extra loaded after FillTab.
            LResult = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/ReservoirStorageBasin/RSBViewer_Comments.ascx");


            return LResult;
        }
        #endregion
    }
}
