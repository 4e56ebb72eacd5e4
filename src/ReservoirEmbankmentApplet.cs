/*
 * Creates a new reservoir embankment asset. SetDefaultValues puts a single embankment component
 * into the component list under "ReservoirEmbankment", and InitialLoad fills the nine length-unit
 * drop-downs. Both OnNextFromCreateAsset and FinishRule reject an ID that already exists, using a
 * separate lookup component. FinishRule then adds the asset, updates its associated assets and
 * opens the status applet, which points at the info viewer.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;


using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.EventProcessing;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// Summary description for ReservoirEmbankmentApplet.
	/// </summary>
	public class ReservoirEmbankmentApplet : AssetManagementApplet
	{
		/// <summary>
		/// This string is the key for the embankment in CompList. The info viewer applet uses the
		/// same literal.
		/// </summary>
		protected override string m_ASSET
		{
			get{return "ReservoirEmbankment";}
		}

		public override string CreatePageURL
		{
			get{return this.PagePath + "/ReservoirEmbankment/CreateReservoirEmbankmentAsset.aspx";}
		}

		public override string AddPageURL
		{
			get{return this.PagePath + "/ReservoirEmbankment/ReservoirEmbankmentAdd.aspx";}
		}

		/// <summary>
		/// Loads a fresh component by ID, so the embankment being created is never overwritten. Any
		/// outcome other than no-data-found counts as "exists", and that includes a failed load.
		/// </summary>
		protected bool DoesUnitIDExist(String UnitID) {
			Result result = Result.Success;
			IReservoirEmbankment cmp;
			cmp=(IReservoirEmbankment)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment");
			cmp.ID = UnitID;
			result = cmp.LoadByID();
			return !result.IsNoDataFound;			
		}

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			
			// The component is created only when it is absent, so repeated calls keep the one the
			// user is editing.
			if(this.CompList.GetByID(m_ASSET) == null)
			{
				IReservoirEmbankment embankment;
				embankment = (IReservoirEmbankment)ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirEmbankment", null, this.CurrentUser);
				//Immediately check all collections in this object have their parents
				//set correctly, saves a lot of back and forth later
				embankment.ProcessCollectionsRecursively=true;
				// Added under m_ASSET, the key that every later GetByID in this class relies on.
				CompList.Add(embankment,m_ASSET);
			}

			return  result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));			
			// Results are combined with +=, so every drop-down is still attempted after an earlier
			// one fails.
			result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWHeightUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWThickUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbFBNUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbFBWUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbCOThickUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbCODepthUOM", "LENGTH");
			// The base overload runs after the drop-downs are filled.
			result += InitialLoad(105);

			return result;
		}
		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			// When validation fails, the method returns Success without moving on. If the
			// embankment is missing, it likewise returns Success and nothing happens.
			if (ValidatePageControls())
			{
				IReservoirEmbankment embankment =(IReservoirEmbankment)CompList.GetByID(m_ASSET);
				if ( embankment != null)
				{
					// On a duplicate, the message is attached to EBUnitID and the base step is
					// skipped, so the page stays put. The result is the string-load outcome.
					if(DoesUnitIDExist(embankment.ID)) {
						result = Result.Success;
						string message="";
						result += LoadLocalString(ref message,"IDExists");
						SetValidationMessage("EBUnitID", message);
					}
				else
					result = base.OnNextFromCreateAsset();
				}
			}
			// Holds either the duplicate-message result or whatever the base step returned.
			return result;
		}

		public Result FinishRule()
		{
			Result result = Result.Success;

			try 
			{
				if (ValidatePageControls())
				{
					result = this.ValidateChildApplets();
					// The asset is added only when the child applets report success with severity
					// exactly Information. Any other severity stops here without saving.
					if(result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						IReservoirEmbankment embankment = (IReservoirEmbankment)CompList.GetByID(m_ASSET);
						if (embankment != null)
						{
							// Checked again at finish, because the ID may have been taken after
							// the Next step.
							if(DoesUnitIDExist(embankment.ID)) 
							{
								result = Result.Success;
								string message="";
								result += LoadLocalString(ref message, "IDExists");
								OpenMessageBox(message);
							}
							else
							{								
								// AddAsset assigns AssetKey. UpdateAssocAssets needs that key, so
								// it runs only after a successful add.
								result = embankment.AddAsset();
								if(result.IsSuccess)
								{
									result += this.UpdateAssocAssets(embankment.AssetKey);
								}
								if(result.IsSuccess)
								{
									// When this is not a new window, the home page is requested
									// first. The status applet is still called afterwards.
									if(!this.IsNewWindow)
										ReturnToHomePage();

									int assetKey = embankment.AssetKey;
									string id = embankment.ID;
									string message2 = "";
									result += LoadLocalString(ref message2, "SuccessAdded");

									// The object array carries a flag, the new key, the success
									// message, the ID, the viewer applet type and the key again.
									// It is passed to the status applet in that order.
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, new object[]{true, assetKey, message2, id, "Welririx.AssetManagement.Reservoir.ReservoirEmbankmentInfoViewerApplet",assetKey});
									// Marking the applet clean after a successful add.
									IsClean = true;
								}
							}
						}
					}
				}


			}
			catch(Exception e) 
			{
				// Exceptions are shown in an error box, and the method returns whatever result it
				// held before the throw.
				OpenErrorBox(e);
			}

			return result;
		}
	}
}
