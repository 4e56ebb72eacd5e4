#pragma warning disable 1591

namespace Welririx.AssetManagement.Reservoir {
    
    
    /// <summary>
    /// ReservoirAssetInfoViewer class.
    /// </summary>
    public class ReservoirAssetInfoViewer : global::Welririx.UI.Web.Controls.InfoViewerPage
    {
        
        /// <summary>
        /// EBUnitID control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBUnitID;
        
        /// <summary>
        /// EBAssetDescription control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        
        /// <summary>
        /// GroupBox1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;
        
        /// <summary>
        /// EBHHeight control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBHHeight;
        
        /// <summary>
        /// EBBarrelSize control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBBarrelSize;
        
        /// <summary>
        /// EBPaintColor control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBPaintColor;
        
        /// <summary>
        /// EBPaintType control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBPaintType;
        
        /// <summary>
        /// EBPressureZone control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBPressureZone;
        
        /// <summary>
        /// EBOutletSize1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBOutletSize1;
        
        /// <summary>
        /// EBOutletSize2 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBOutletSize2;
        
        /// <summary>
        /// EBOutletSize3 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBOutletSize3;
        
        /// <summary>
        /// EBOutletSize4 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBOutletSize4;
        
        /// <summary>
        /// EBModelNo control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBModelNo;
        
        /// <summary>
        /// EBSerialNo control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBSerialNo;
        
        /// <summary>
        /// EBObstruction control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBObstruction;
        
        /// <summary>
        /// EBPacking control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBPacking;
        
        /// <summary>
        /// EBFeederType control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBFeederType;
        
        /// <summary>
        /// EBFeederLength control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBFeederLength;
        
        /// <summary>
        /// EBFeederDiameter control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBFeederDiameter;
        
        /// <summary>
        /// NavigationBar1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        
        /// <summary>
        /// uccAddress control.
        /// </summary>
        protected global::Welririx.Property.AddressControl uccAddress;
        
        /// <summary>
        /// ACReservoirMain control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACReservoirMain;
        
        /// <summary>
        /// ACStreetSegment control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACStreetSegment;
        
        /// <summary>
        /// ACServiceLine control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACServiceLine;
        
        /// <summary>
        /// ACIntersection control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACIntersection;
        
        /// <summary>
        /// ACReservoirValve control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACReservoirValve;
        
        /// <summary>
        /// ACWaterMain control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACWaterMain;
        
        /// <summary>
        /// TPViewer control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.TabPane TPViewer;
        
        /// <summary>
        /// ACWaterValve control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACWaterValve;

        /// <summary>
        /// Empty; the viewer fills its fields through the InfoViewerPage base class and the asset
        /// controls, not here.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Page_Load is attached before base.OnInit so that it is already in place when Load fires.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

#pragma warning restore 1591
