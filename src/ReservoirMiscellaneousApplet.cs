using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.Reservoir
{
	/// <summary>
	/// This class is the base applet class for the reservoir miscellaneous assets.  It inherits from the 
    ///  AssetManagementApplet class.  It is a place to put your common functionality.
	/// </summary>
	public class ReservoirMiscellaneousApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		#region Properties
	      /// <summary>
	      /// Component-list key for the asset being created; shared with
	      /// LookupReservoirMiscellaneous.m_ASSET.
	      /// </summary>
	      protected override string m_ASSET { get { return "ReservoirMiscellaneous"; } } 

		/// <summary>
		/// Returns the moniker for the create.aspx page.
		/// </summary>
		public override string CreatePageURL
		{
			get { return PagePath + "/ReservoirMiscellaneous/CreateReservoirMiscellaneousAsset.aspx"; }
		}

		/// <summary>
		/// page to launch when clicking "Add" from the lookup
		/// </summary>
		public override string AddPageURL
		{
			get { return PagePath + "/ReservoirMiscellaneous/ReservoirMiscellaneousAdd.aspx"; }
		}
		#endregion
		#region Methods
		/// <summary>
		/// Returns true when an asset with this ID already loads. Any result other than
		/// no-data-found counts as existing, so a failed load also blocks saving under that ID.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;
			IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous");
			reservoirMisc.ID = UnitID;
				
			// query to get all the info on this asset
			result = reservoirMisc.LoadByID();
			return (!result.IsNoDataFound);
		}

		protected override Result SetDefaultValues() 
		{
			Result result = base.SetDefaultValues();
			// Create the component only once per session state, so returning to the page keeps
			// what the user already entered instead of resetting it.
			if (CompList.GetByID( m_ASSET ) == null)
			{
				IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)Welririx.Core.ServerApplication.NewComponent("Welririx.AssetManagement.Reservoir.ReservoirMiscellaneous", null, CurrentUser);

				// Recursive collection processing makes AddAsset save child collections along with
				// the asset.
				reservoirMisc.ProcessCollectionsRecursively = true;

				CompList.Add(reservoirMisc, m_ASSET );
			}
			return result;
		}
		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			
			//load the title of the tab
			SetViewTabTitle( GetLocalString("CreateAssetTitle"));
			
			// Every list except weight is loaded with the LENGTH unit category; each ID must
			// match a drop-down in the markup.
			result += LoadUOMDropDownBox( "ddbLengthUOM", "LENGTH" );
			result += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDiameterUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
			result += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
			result += base.InitialLoad(107);

			return result;
		}

		/// <summary>
		/// Blocks the step from the create page when the unit ID is taken, showing the message on
		/// EBUnitID instead of advancing. If the component is missing, the result stays Success and
		/// nothing happens.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;
			if (ValidatePageControls())
			{
				IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)CompList.GetByID( m_ASSET );
				if (reservoirMisc != null)
				{
					if (DoesUnitIDExist(reservoirMisc.ID))
					{
						// Reset so the page stays where it is with only the message, not an error.
						result = Result.Success;
						string strIDExists = "";
						result +=LoadLocalString(ref strIDExists, "IDExists");
						SetValidationMessage("EBUnitID", strIDExists);
					}
					else
					{
						result = base.OnNextFromCreateAsset();
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Saves the new asset. The ID is checked again here because another user may have taken it
		/// since the create step.
		/// </summary>
		public Result FinishRule()
		{
			Result result = Result.Success;

			try
			{
				if (ValidatePageControls())
				{
					result =  ValidateChildApplets();
					// Proceeds only when child validation succeeded with Information severity; a
					// success carrying warnings does not save.
					if (result.IsSuccess && (result.Severity == ResultSeverity.Information) )
					{
						IReservoirMiscellaneous reservoirMisc = (IReservoirMiscellaneous)CompList.GetByID( m_ASSET );
						if (reservoirMisc != null)
						{
							if (DoesUnitIDExist(reservoirMisc.ID))
							{
								result = Result.Success;
								string strIDExists = "";
								result +=LoadLocalString(ref strIDExists, "IDExists");
								OpenMessageBox(strIDExists);
							}
							else
							{
								result = reservoirMisc.AddAsset();
								if (result.IsSuccess)
								{
									// this function also returns a success with warnings when the 
									// number of addresses exceeded the maximum allowed
									result+=UpdateAssocAssets(reservoirMisc.AssetKey);
								}
								if ( result.IsSuccess )
								{
									// ensures you're not in the new window
									if (!IsNewWindow) 
									{ 
										ReturnToHomePage();
									}

									// update status page and change status
									int assetKey = reservoirMisc.AssetKey;
									string id = reservoirMisc.ID;
									string strSuccessAdded = "";
																					
									result += LoadLocalString(ref strSuccessAdded, "SuccessAdded"); 
									// Opens the status applet with the new key, the success text
									// and the ID, and links it to the info viewer for the same
									// asset.
									CallChildApplet(
										"Welririx.AssetManagement.AssetManagementStatusApplet",
										null, 
										true,
										assetKey,
										strSuccessAdded,
										id,
										"Welririx.AssetManagement.Reservoir.ReservoirMiscellaneousInfoViewerApplet",
										assetKey);
									// ** as a general rule; if you're going to add the applet onto another new page, set IsClean to
									// true in order to avoid the old data from being inserted into another created asset/wr
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch(Exception e)
			{
				// Exceptions are shown to the user rather than thrown. The returned result still
				// reflects the last step that finished.
				OpenErrorBox( e );	
			}

			return result;
		}
		#endregion
	}
}
