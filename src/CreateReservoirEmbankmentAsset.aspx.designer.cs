namespace Welririx.AssetManagement.Reservoir
{
    public partial class CreateReservoirEmbankmentAsset
    {
        protected Welririx.UI.Web.Controls.EditBox EBUnitID;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
    }
}
