/*
 * Code-behind for a reservoir search control. Its protected fields are the search boxes,
 * drop-down, grid, map and layout controls that ASP.NET assigns from controls with the same IDs in
 * the markup. The only wiring is attaching the empty Page_Load handler during initialization. The
 * class is abstract, so it is used only through a derived or page-generated class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    public abstract class ReservoirAssetLookup : System.Web.UI.UserControl
    {
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBMapNo;
        protected Welririx.UI.Web.Controls.SearchRange SearchRange1;
        protected Welririx.UI.Web.Controls.Label Label1;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.GroupBox GBReservoirLookup;
        protected Welririx.UI.Web.Controls.Grid gdSearch;
        protected Welririx.UI.Web.Controls.EditBox EBServiceStatus;
        protected Welririx.UI.Web.Controls.UserControlContainer UserControlContainer2;
        protected Welririx.UI.Web.Controls.Label lblAddress;
        protected Welririx.UI.Web.Controls.EditBox ebDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
        protected Welririx.UI.Web.Controls.EditBox EBID;
        protected Welririx.UI.Web.Controls.EditBox EBType;
        protected Welririx.UI.Web.Controls.GridMapCoordinatorControl GridMapCoordinatorControl1;
        protected Welririx.UI.Web.Controls.DropDownBox ddbStatus;
        protected Welririx.UI.Web.Controls.EditBox EBArea;

        private void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent runs before base.OnInit, so the Load handler is attached before the
        /// Load event can fire.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
        }
    }
}
