/*
 * Points the shared inspection lookup at the Reservoir Instrumentation control and supplies its
 * asset type number. It also replaces inspection deletion with a version that loads a Reservoir
 * inspection by its number and deletes it only when it is found.
 */
namespace Welririx.AssetManagement.Reservoir
{
    using Welririx.Core;
    using Welririx.Core.Utils;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Text;
    using Welririx.Core.Messages;
    using Welririx.Core.General;
    using Welririx.Core.Sec;
    using Welririx.Core.Exceptions;
    using Welririx.Core.Rule;
    using Welririx.Core.ServerForms;
    using Welririx.AssetManagement;
    using Welririx.Assets;

    /// <summary>
    /// This class provides the business rules for Reservoir Instrumentation LookupServiceInsp applet;
    /// it is the controller of the RINSLookupServiceInsp.ascx web control.
    /// This applet handles all user input and functions.
    /// </summary>
    public class RINSLookupServiceInspApplet : LookupServiceInspApplet
    {
        protected override string PageUrl
        {
            get
            {
                // Same folder as the create and update pages, built from PagePath on each read.
                return this.PagePath + "/ReservoirInstrument/RINSLookupServiceInsp.ascx";
            }
        }

        protected override int m_AssetType
        {
            get { return 106; }
        }

        #region Added for optimization 20100624

        /// <summary>
        /// Creates a new component for the current user, sets only its number from InspKey, and
        /// loads it by key; Delete is called only after a successful load that found data. For an
        /// unknown number the method returns the load's no-data result and deletes nothing.
        /// </summary>
        protected override Result DeleteInspection(int InspKey)
        {
            Result result = Result.Success;
            IRINSServiceInspection myInsp;
            myInsp = (IRINSServiceInspection)this.NewComponent("Welririx.AssetManagement.Reservoir.RINSServiceInspection", this.CurrentUser);
            myInsp.InspectionNumber = InspKey;

            result = myInsp.LoadByKey();
            // A successful load can still report no data found, which is why both flags are
            // checked.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                result = myInsp.Delete();
            }

            return result;
        }

        #endregion
    }
}
