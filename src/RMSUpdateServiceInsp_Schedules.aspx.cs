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
    ///		Summary description for RMSUpdateServiceInsp_Schedules.
    /// </summary>
    public class RMSUpdateServiceInsp_Schedules : System.Web.UI.UserControl
    {
        /// <summary>
        /// Fields for the Schedules tab; one grid per kind of schedule, each needing a matching id
        /// in the markup.
        /// </summary>
        protected Welririx.UI.Web.Controls.GridColumn gcSafetyMessageKey;
        protected Welririx.UI.Web.Controls.GridColumn gcSortOrder;
        protected Welririx.UI.Web.Controls.Grid gEmpSchedule;
        protected Welririx.UI.Web.Controls.Grid gRMSSchedule;
        protected Welririx.UI.Web.Controls.Grid gPeqSchedule;
        protected Welririx.UI.Web.Controls.Grid gEqSchedule;
        protected Welririx.UI.Web.Controls.Grid gVehSchedule;
        protected Welririx.UI.Web.Controls.Grid gFeqSchedule;
        protected Welririx.UI.Web.Controls.TabPage tpInfo;

        /// <summary>
        /// No code on load; the grids are filled by the applet.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // Put user code to initialize the page here
        }

        /// <summary>
        /// InitializeComponent runs before the base init so the Load event has its handler.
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
