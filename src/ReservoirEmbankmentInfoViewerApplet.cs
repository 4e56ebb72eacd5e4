/*
 * Shows and updates an existing reservoir embankment. SetDefaultValues adds the embankment
 * component, and InitView loads it by asset key before opening the viewer page. InitialLoad passes
 * the applet instance to every tab but loads only the location tab's content up front. Each
 * Rule_swp method fills its tab on demand from its own user control. DefaultUpdateRule blocks a
 * save when the ID duplicates another asset.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.EventProcessing;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ReservoirEmbankmentInfoViewerApplet.
	/// </summary>
	public class ReservoirEmbankmentInfoViewerApplet : AssetInfoViewerApplet
	{
		#region Const Variables
		/// <summary>
		/// Same key as in ReservoirEmbankmentApplet, and every CompList lookup here depends on it.
		/// </summary>
		const string m_ASSET = "ReservoirEmbankment";
		/// <summary>
		/// Type names of the applets this viewer can launch for service inspections, condition
		/// inspections and asset creation.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBCreateServiceInspApplet";}
		}

		protected override string m_APP_CREATECONDINSP
		{
			get{return "Welririx.AssetManagement.Reservoir.REMBCreateConditionInspectionApplet";}
		}

		protected override string m_APP_CREATEASSET
		{
			get{return "Welririx.AssetManagement.Reservoir.ReservoirEmbankmentApplet";}
		}
		#endregion

		protected override string m_PAGE_INFOVIEWER
		{
			get{return this.PagePath + "/ReservoirEmbankment/ReservoirEmbankmentInfoViewer.aspx";}
		}

		protected override Result SetDefaultValues()
		{
			Result result = Result.Success;

			try 
			{
				// call the base class
				result = base.SetDefaultValues();
				// Add subcomponent to the component list
				this.CompList.Add(this.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment", this.Context.CurrentUser), m_ASSET);
				
			}
			catch(Exception e) 
			{
				OpenErrorBox(e);
			}

			return result;
		}

		public override Result InitView(object objKey)
		{
			Result result = Result.Success;

			try 
			{
				// call the base class to initialise the view
				this.InitInfoViewer(objKey, m_ASSET);
				//	Define variables
				int key = Welririx.Core.Converter.CastToInt(objKey);
				//	Get ReservoirEmbankment
				IReservoirEmbankment cmp = (IReservoirEmbankment)this.CompList.GetByID(m_ASSET);
				// GetByID relies on the component added in SetDefaultValues. If that is missing,
				// this line throws and the catch shows the error box.
				cmp.AssetKey = key;
				// The viewer window opens only after a successful load. On failure a message box
				// is shown, and the failed result is returned.
				result = cmp.LoadByKey();
				if(result.IsSuccess)
					result = this.OpenWindow(this.PagePath + "/ReservoirEmbankment/ReservoirEmbankmentInfoViewer.aspx", this.Width, this.Height);
				else
					this.OpenMessageBox("Could not open InfoViewer: failed to load Reservoir Embankment.");
			}
			catch(Exception e) 
			{
				OpenErrorBox(e);
			}

			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			TabPane main = (TabPane)this.FindControl("TPViewer");
			if (main != null) 
			{			
				foreach(TabPage tab in main.Controls)
				{
					// Every tab gets this applet's instance ID, even tabs whose content is loaded
					// later by a Rule_swp method.
					tab.AppletId = this.VContext.InstanceId;
					switch (tab.Method)
					{
						// Only the location tab is preloaded here. Other tabs stay empty until
						// their rule runs.
						case "Rule_swpLocation": 
							result = tab.LoadContent(this.PagePath + "/ReservoirEmbankment/REMBViewer_Location.ascx");
							break;
					}
				}
			}
			IReservoirEmbankment cmp = (IReservoirEmbankment)this.CompList.GetByID(m_ASSET);
			if (cmp != null) 
			{
				// Runs only when the component is present, passing its key to the base overload.
				result += InitialLoad(cmp.AssetKey, 105);
			}

			return result;
		}

		protected override Result InitialLoad(string id)
		{
			Result result = Result.Success;
			// The same nine "LENGTH" drop-downs as the create applet, filled before the base load
			// for this ID.
			result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");			
			result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");			
			result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");			
			result += LoadUOMDropDownBox("ddbWHeightUOM", "LENGTH");				
			result += LoadUOMDropDownBox("ddbWThickUOM", "LENGTH");				
			result += LoadUOMDropDownBox("ddbFBNUOM", "LENGTH");					
			result += LoadUOMDropDownBox("ddbFBWUOM", "LENGTH");					
			result += LoadUOMDropDownBox("ddbCOThickUOM", "LENGTH");				
            result += LoadUOMDropDownBox("ddbCODepthUOM", "LENGTH");
			result += base.InitialLoad(id);

			return result;
		}

		public override Result DefaultUpdateRule() 
		{
			Result result = Result.Success;

			IReservoirEmbankment embankment =(IReservoirEmbankment)CompList.GetByID(m_ASSET);
			if ( embankment != null)
			{
				// A duplicate sets the validation message on EBUnitID and skips the base update,
				// so nothing is saved.
				if (IsDuplicateID(embankment))
				{
					result = Result.Success;
					string message="";
					result += LoadLocalString(ref message,"IDExists");
					SetValidationMessage("EBUnitID", message);
				}
				else if(result.IsSuccess)
				{
					result = base.DefaultUpdateRule();
				}
			}

			return result;
		}

		/// <summary>
		/// keys[0] must be a string naming the target tab. An empty array throws
		/// IndexOutOfRangeException, because there is no catch here.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result result = Result.Success;

			result = FillTab(VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirEmbankment/REMBViewer_Location.ascx");

			return result;
		}
		public Result Rule_swpStructural(params object[] keys)
		{
			Result result = Result.Success;

			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirEmbankment/REMBViewer_Structural.ascx");

			return result;
		}
		public Result Rule_swpAssociated(params object[] keys)
		{
			Result result = Result.Success;

			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirEmbankment/REMBViewer_Associated.ascx");
			// The safety messages load after the tab is filled, and their result is added to the
			// fill result.
			result += this.LoadSafetyMessageCollection();

			return result;
		}

		/// <summary>
		/// The attachment and comment tabs follow the same pattern, each filled from its own
		/// control.
		/// </summary>
		public Result Rule_swpAttach(params object[] keys)
		{
			Result result = Result.Success;

			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirEmbankment/REMBViewer_Attachment.ascx");

			return result;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result result = Result.Success;

			result = this.FillTab(this.VContext.SourceID, (string)keys[0], this.PagePath + "/ReservoirEmbankment/REMBViewer_Comments.ascx");

			return result;
		}
	}
}
