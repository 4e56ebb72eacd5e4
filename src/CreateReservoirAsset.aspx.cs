#pragma warning disable 1591

namespace Welririx.AssetManagement.Reservoir {
    
    
    /// <summary>
    /// CreateReservoirAsset class.
    /// </summary>
    public class CreateReservoirAsset : global::Welririx.UI.Web.Controls.Page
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
        /// NavigationBar1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        
        /// <summary>
        /// uccAddress control.
        /// </summary>
        protected global::Welririx.Property.AddressControl uccAddress;
        
        /// <summary>
        /// EBArea control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBArea;
        
        /// <summary>
        /// EBSubArea control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBSubArea;
        
        /// <summary>
        /// EBDistrict control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBDistrict;
        
        /// <summary>
        /// EBLocation control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBLocation;
        
        /// <summary>
        /// EBMapNumber control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBMapNumber;
        
        /// <summary>
        /// EBParcel control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBParcel;
        
        /// <summary>
        /// EBXCoordinate control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        
        /// <summary>
        /// EBYCoordinate control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        
        /// <summary>
        /// EBZCoordinate control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        
        /// <summary>
        /// GroupBox2 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GroupBox GroupBox2;
        
        /// <summary>
        /// EBUnitType control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox EBUnitType;
        
        /// <summary>
        /// GroupBox1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GroupBox GroupBox1;

        /// <summary>
        /// Empty by design; the page keeps no load-time state, so the create form's behaviour is
        /// driven by the applet bound to it rather than by this code-behind.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handlers must be wired before base.OnInit runs, so that the Load event raised later in
        /// the page lifecycle finds Page_Load already attached.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
        {
            // Moving this call after base.OnInit would still attach Page_Load in time for Load,
            // but any handler added here for Init itself would be missed.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Kept as the single place where events are wired, so OnInit stays unchanged when a
        /// handler is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

#pragma warning restore 1591
