/*
 * Code-behind for the reservoir storage basin info viewer page. It adds no logic: it declares the
 * page's controls, among them the tab pane, the address control and the asset pickers, so the
 * framework can bind them to the markup, and wires an empty Page_Load.
 * ReservoirStorageBasinInfoViewerApplet opens this page and reaches its controls by ID.
 */
namespace Welririx.AssetManagement.Reservoir
{
    using System;
    using Welririx.Property;
    using Welririx.UI.Web.Controls;

    public class ReservoirStorageBasinInfoViewer : InfoViewerPage
    {
        #region Web Form Designer generated code

        /// <summary>
        /// ReservoirStorageBasinInfoViewerApplet sets its duplicate-ID validation message on the
        /// control with this ID, so the ID must stay EBUnitID.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
		protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
		protected Welririx.UI.Web.Controls.EditBox EBHHeight;
		protected Welririx.UI.Web.Controls.EditBox EBBarrelSize;
		protected Welririx.UI.Web.Controls.EditBox EBPaintColor;
		protected Welririx.UI.Web.Controls.EditBox EBPaintType;
		protected Welririx.UI.Web.Controls.EditBox EBPressureZone;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize1;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize2;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize3;
		protected Welririx.UI.Web.Controls.EditBox EBOutletSize4;
		protected Welririx.UI.Web.Controls.EditBox EBModelNo;
		protected Welririx.UI.Web.Controls.EditBox EBSerialNo;
		protected Welririx.UI.Web.Controls.EditBox EBObstruction;
		protected Welririx.UI.Web.Controls.EditBox EBPacking;
		protected Welririx.UI.Web.Controls.EditBox EBFeederType;
		protected Welririx.UI.Web.Controls.EditBox EBFeederLength;
		protected Welririx.UI.Web.Controls.EditBox EBFeederDiameter;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        /// <summary>
        /// The address control comes from Welririx.Property, which is why that namespace is
        /// imported.
        /// </summary>
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.AssetControl ACReservoirMain;
        protected Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        protected Welririx.UI.Web.Controls.AssetControl ACServiceLine;
        protected Welririx.UI.Web.Controls.AssetControl ACIntersection;
        protected Welririx.UI.Web.Controls.AssetControl ACReservoirValve;
        protected Welririx.UI.Web.Controls.AssetControl ACWaterMain;
        /// <summary>
        /// The applet looks this pane up by the ID "TPViewer" and walks its tab pages, so the ID in
        /// the markup must match.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.UI.Web.Controls.AssetControl ACWaterValve;

        #endregion Web Form Designer generated code

        #region Private Methods

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        #endregion

        #region OnInit

        /// <summary>
        /// Designer wiring runs before base.OnInit, so the Load handler is attached during Init.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(Page_Load);
        }

        #endregion

    }
}
