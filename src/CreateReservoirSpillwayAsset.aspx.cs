/*
 * Code-behind for the web form that collects a new reservoir spillway's identity and location
 * details. Each protected field is matched by name to a server control in the markup, and the only
 * logic attaches an empty load handler during initialisation.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.DALVOTO.Localization;
using Welririx.UI.Web.Engine;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Events;
using Welririx.Core.EventManagement;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Web.UIModel;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.UI.Web.Controls;
namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for CreateReservoirSpillwayAsset.
    /// </summary>
    public class CreateReservoirSpillwayAsset : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// The creating applet attaches its duplicate-ID validation message to the control named
        /// EBUnitID, so renaming this field or its markup ID would detach that message.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        /// <summary>
        /// Address entry is a separate user control from another namespace, unlike the plain edit
        /// boxes around it.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        /// <summary>
        /// The X, Y and Z coordinates each get their own edit box, and nothing in this class parses
        /// or range-checks them.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before the base initialisation runs, so Page_Load is already
            // subscribed when the Load event fires.
            base.OnInit(e);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
