#pragma warning disable 1591

namespace Welririx.AssetManagement.Reservoir {
    
    
    /// <summary>
    /// RESCreateServiceInspection class.
    /// </summary>
    public class RESCreateServiceInspection : global::Welririx.UI.Web.Controls.Page
    {
        
        /// <summary>
        /// inspType control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox inspType;
        
        /// <summary>
        /// description control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox description;
        
        /// <summary>
        /// NavigationBar1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        
        /// <summary>
        /// saveButton control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.Button saveButton;
        
        /// <summary>
        /// button2 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.Button button2;
        
        /// <summary>
        /// closeButton control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.Button closeButton;
        
        /// <summary>
        /// inspTypeEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        
        /// <summary>
        /// previous1Button control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.Button previous1Button;
        
        /// <summary>
        /// assetLengthEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        
        /// <summary>
        /// assetWidthEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        
        /// <summary>
        /// completedDateEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        
        /// <summary>
        /// completedByEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox completedByEditBox;
        
        /// <summary>
        /// crewEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox crewEditBox;
        
        /// <summary>
        /// crewLeaderEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        
        /// <summary>
        /// expireDateEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        
        /// <summary>
        /// scheduledDateEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        
        /// <summary>
        /// startDateEditBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox startDateEditBox;
        
        /// <summary>
        /// scheduleGroupBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        
        /// <summary>
        /// infoButton control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.Button infoButton;
        
        /// <summary>
        /// gridSampleKey control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridSampleKey;
        
        /// <summary>
        /// gridUnitNumber control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
        
        /// <summary>
        /// gridDesc control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridDesc;
        
        /// <summary>
        /// gridLength control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridLength;
        
        /// <summary>
        /// gridWidth control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridWidth;
        
        /// <summary>
        /// gridArea control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GridColumn gridArea;
        
        /// <summary>
        /// CommentGroupBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        
        /// <summary>
        /// HTMLComments1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        
        /// <summary>
        /// ACAsset control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AssetControl ACAsset;
        
        /// <summary>
        /// ddbLengthUOM control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        
        /// <summary>
        /// ddbWidthUOM control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        
        /// <summary>
        /// AttachmentsCtl1 control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        
        /// <summary>
        /// ebPlanKey control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox ebPlanKey;
        
        /// <summary>
        /// InspTypeGroupBox control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
        
        /// <summary>
        /// ebServiceRequest control.
        /// </summary>
        protected global::Welririx.UI.Web.Controls.EditBox ebServiceRequest;

        /// <summary>
        /// The header title is set on every request, postbacks included, so it cannot be lost when
        /// view state is discarded.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // A literal title, not read from a resource, so this page header stays the same
            // whatever the user's language.
            this.HeaderTitle = "Create Service Inspection";
        }

        /// <summary>
        /// Wiring happens before base.OnInit so that Page_Load is attached before the Load event of
        /// this request fires.
        /// </summary>
        override protected void OnInit(System.EventArgs e)
        {
            // Attaches Page_Load; removing this call leaves the header title unset.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Only Load is wired here; the many buttons and grid columns declared above get no
        /// handlers in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}

#pragma warning restore 1591
