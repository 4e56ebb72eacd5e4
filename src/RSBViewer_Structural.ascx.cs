/*
 * Declares the edit boxes and drop-down boxes of a user control as protected fields, which ASP.NET
 * binds to the controls in its markup that have the same IDs. No field is read or written in this
 * class. OnInit attaches the empty Page_Load handler to the Load event and then runs the base
 * UserControl initialisation.
 */
namespace Welririx.AssetManagement.Reservoir
{
   using System;

   using Welririx.AssetManagement;
   using Welririx.Core;
   using Welririx.Core.Business;
   using Welririx.Utility;
   using Welririx.UI.Web.Controls;
   using Welririx.UI.Web.Events;
   using Welririx.UI.Web.Navigation;
   using Welririx.UI.Web.Rules;

   /// <summary>
   /// Code-behind file for RSBViewer_Structural.
   /// </summary>
   public class RSBViewer_Structural : System.Web.UI.UserControl
   {
       protected Welririx.UI.Web.Controls.EditBox ebSurfaceArea;
       protected Welririx.UI.Web.Controls.EditBox ebDeadStorageCapacity;
       protected Welririx.UI.Web.Controls.EditBox ebLiveStorageCapacity;
       protected Welririx.UI.Web.Controls.EditBox ebTotalCapacity;
       protected Welririx.UI.Web.Controls.DropDownBox ddbAreaUOM;
       protected Welririx.UI.Web.Controls.DropDownBox ddbDSCapUOM;
       protected Welririx.UI.Web.Controls.DropDownBox ddbLSCapUOM;
       protected Welririx.UI.Web.Controls.DropDownBox ddbTotCapUOM;
       protected Welririx.UI.Web.Controls.EditBox ebFSLevelRL;
       protected Welririx.UI.Web.Controls.DropDownBox ddbRLLevelUOM;
       protected Welririx.UI.Web.Controls.EditBox ebFSLevelGauge;
       protected Welririx.UI.Web.Controls.DropDownBox ddbGLevelUOM;
       protected Welririx.UI.Web.Controls.EditBox ebMOLRL;
       protected Welririx.UI.Web.Controls.DropDownBox ddbMolRlUOM;
       protected Welririx.UI.Web.Controls.EditBox ebMOLGauge;
       protected Welririx.UI.Web.Controls.DropDownBox ddbMolGUOM;
       /// <summary>
       /// Each field name must match its markup control ID exactly, including case, so renaming
       /// either side alone leaves the field null.
       /// </summary>
       protected Welririx.UI.Web.Controls.EditBox EBUnitType;
   
      private void Page_Load(object sender, System.EventArgs e)
      {
      }

      #region Web Form Designer generated code
      /// <summary>
      /// Attaching the handler during Init puts it in place before the Load event fires. Without
      /// InitializeComponent, Page_Load would never run.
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

		this.Load += new System.EventHandler( this.Page_Load );

      }
      #endregion
   }
}
