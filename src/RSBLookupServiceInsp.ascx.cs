namespace Welririx.AssetManagement.Reservoir
{
    using System;
    using Welririx.UI.Web.Controls;

    /// <summary>
    /// Search Service Inspection for Assets
    /// </summary>
    public class RSBLookupServiceInsp : System.Web.UI.UserControl
    {
        #region Web Form Designer generated code

        /// <summary>
        /// Search filters for inspections on an asset; the scheduled and completed dates use
        /// ranges.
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

        #endregion

        #region Private Methods

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here.
        }

        #endregion

        #region OnInit

        /// <summary>
        /// InitializeComponent runs first so the Load handler is in place.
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
