/*
 * Code-behind for a page with no behaviour of its own: OnInit wires an empty Page_Load to the Load
 * event, and the page's controls are declared in the designer partial class.
 */
using System;
using Welririx.UI.Web.Controls;
using Welririx.Property;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.UI.Security;


namespace Welririx.AssetManagement.Reservoir
{
    /// <summary>
    /// Summary description for CreateReservoirEmbankmentAsset.
    /// </summary>
    public partial class CreateReservoirEmbankmentAsset : Welririx.UI.Web.Controls.Page
    {		
        private void Page_Load(object sender, System.EventArgs e)
        {
            
        }

        protected override void OnInit(EventArgs e)
        {
            // Attaching the Load handler here, before base.OnInit, means it is in place before the
            // Load event is raised.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
