using System;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{

    /// <summary>
    /// This class represents RMSLookupServiceInsp.
    /// </summary>   
    public class RMSLookupServiceInsp : System.Web.UI.UserControl
    {
        /// <summary>
        /// Field names must match the control IDs in RMSLookupServiceInsp.ascx, which
        /// RMSLookupServiceInspApplet loads through PageUrl.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;

        /// <summary>
        /// Page_Load.  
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
            // The Load handler is registered before the base init, which follows the designer
            // pattern.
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
