using Welririx.Core;
using Welririx.UI.Web.Controls;
using System;

namespace Welririx.AssetManagement.Reservoir
{

    /// <summary>
    /// This class represents <see cref="Welririx.AssetManagement.Reservoir.ReservoirMiscellaneousLookup"/>.
    /// It is used as the user control for the reservoir miscellaneous lookup.
    /// </summary>   
    public abstract class ReservoirMiscellaneousLookup : System.Web.UI.UserControl
    {
        /// <summary>
        /// Field names must match the control IDs in the .ascx markup, or the fields stay null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.GroupBox GBReservoirMiscellaneousLookup;
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.EditBox EBMiscellaneousID;
        protected Welririx.UI.Web.Controls.EditBox EBMiscellaneousType;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.EditBox EBArea;

        /// <summary>
        /// Called when the page loads.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// OnInit is used to register the event handler to call after the page has been initialized.
        /// OnInit raises the Init event, which is where initialization occurs. 
        /// This is the first step in the page lifecycle.  
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // The Load handler is wired before base.OnInit raises Init.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Adds an event handler for Page_Load.     
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }    
    }
}
