using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welririx.DALVOTO.Localization;
using Welririx.Core;
using Welririx.Core.Schema;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    ///		Summary description for RMSUpdateServiceInsp_Info.
    /// </summary>
    public class RMSUpdateServiceInsp_Info : System.Web.UI.UserControl
    {
        /// <summary>
        /// Fields for the Info tab; each name must match a control id in
        /// RMSUpdateServiceInsp_Info.ascx or the field stays null.
        /// </summary>
        protected Welririx.UI.Web.Controls.Grid GridIndexes;
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.EditBox ebPlanKey;
        protected Welririx.UI.Web.Controls.EditBox completedByEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewLeaderEditBox;
        protected Welririx.UI.Web.Controls.EditBox expireDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox completedDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox startDateEditBox;
        protected Welririx.UI.Web.Controls.EditBox crewEditBox;
        protected Welririx.UI.Web.Controls.EditBox scheduledDateEditBox;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        /// <summary>
        /// Left empty; the values come from the applet's component binding.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        /// <summary>
        /// Handlers are wired before base.OnInit so Page_Load is hooked before the load phase.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);

        }
    }
}
