using Welririx.Core;
using Welririx.UI.Web.Controls;
using System;

namespace Welririx.AssetManagement.Reservoir
{

    /// <summary>
    /// This class represents <see cref="Welririx.AssetManagement.Reservoir.RMSCreateServiceInspection"/> page.
    /// </summary>   
    public class RMSCreateServiceInspection : Welririx.UI.Web.Controls.Page
    {
        /// <summary>
        /// Field names must match the control IDs in RMSCreateServiceInspection.aspx, or the fields
        /// stay null.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspType;
        protected Welririx.UI.Web.Controls.EditBox description;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.Button saveButton;
        protected Welririx.UI.Web.Controls.Button button2;
        protected Welririx.UI.Web.Controls.Button closeButton;
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.Button previous1Button;
        protected Welririx.UI.Web.Controls.EditBox assetLengthEditBox;
        protected Welririx.UI.Web.Controls.EditBox assetWidthEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox scheduleGroupBox;
        protected Welririx.UI.Web.Controls.Button infoButton;
        protected Welririx.UI.Web.Controls.GridColumn gridSampleKey;
        protected Welririx.UI.Web.Controls.GridColumn gridUnitNumber;
        protected Welririx.UI.Web.Controls.GridColumn gridDesc;
        protected Welririx.UI.Web.Controls.GridColumn gridLength;
        protected Welririx.UI.Web.Controls.GridColumn gridWidth;
        protected Welririx.UI.Web.Controls.GridColumn gridArea;
        protected Welririx.UI.Web.Controls.GroupBox CommentGroupBox;
        protected Welririx.UI.Web.Controls.HTMLComments HTMLComments1;
        protected Welririx.UI.Web.Controls.AssetControl ACAsset;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbWidthUOM;
        protected Welririx.UI.Web.Controls.AttachmentsCtl AttachmentsCtl1;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.GroupBox InspTypeGroupBox;
        protected Welririx.UI.Web.Controls.EditBox ebServiceRequest;

        /// <summary>
        /// Sets the page header title.  
        /// Called when the page loads.
        /// </summary>
        private void Page_Load(object sender, EventArgs e)
        {
            // The title is set again on every load, including postbacks.
            HeaderTitle = "Create Service Inspection";
        }

        /// <summary>
        /// OnInit is used to register the event handler to call after the page has been initialized.
        /// OnInit raises the Init event, which is where initialization occurs. 
        /// This is the first step in the page lifecycle.  
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Page_Load is attached before the base init runs, so it fires on every request.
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
