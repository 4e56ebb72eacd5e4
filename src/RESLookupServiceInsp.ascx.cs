using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Code-behind for the reservoir inspection search control that RESLookupServiceInspApplet
    /// loads through PageUrl. The field names must match the control ids in the markup.
    /// </summary>
    public class RESLookupServiceInsp : System.Web.UI.UserControl
    {
        #region Web Controls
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

        private void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The Load handler must be attached before base.OnInit runs.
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
            this.Load += new System.EventHandler(this.Page_Load);

        }
    }
}
