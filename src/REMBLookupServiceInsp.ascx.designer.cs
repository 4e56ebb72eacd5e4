namespace Welririx.AssetManagement.Reservoir
{
    public partial class REMBLookupServiceInsp
    {
        protected Welririx.UI.Web.Controls.EditBox inspTypeEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.AssetControl acAsset;
        protected Welririx.UI.Web.Controls.SearchRange srSchedDate;
        protected Welririx.UI.Web.Controls.SearchRange srCompDate;
        protected Welririx.UI.Web.Controls.Grid gLookupInsp;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.UI.Web.Controls.EditBox ebInspNum;
        protected Welririx.UI.Web.Controls.SearchGridLayout SearchGridLayout1;
    }
}
