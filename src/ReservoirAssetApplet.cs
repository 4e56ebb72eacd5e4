namespace Welririx.AssetManagement.Reservoir
{
   using System;
   using Welririx.AssetManagement;
   using Welririx.Core;
   using Welririx.Core.Business;
   using Welririx.UI.Web.Controls;
   using Welririx.UI.Web.Events;
   using Welririx.UI.Web.Rules;
   using Welririx.Utility;
   using Welririx.Localization;
    using Welririx.Resources;

   //--------------------------------------------------------------------------
   //   ReservoirAssetApplet.cs
   //
   //   Business rule logic for the Manage Asset Maintenance form in
   //   ReservoirAssetApplet.aspx, which extends the abstract
   //   AssetManagementApplet base class.
   //
   //--------------------------------------------------------------------------
   public class ReservoirAssetApplet : Welririx.AssetManagement.AssetManagementApplet
   {
      #region Constants
      //--------------------------------------------------------

      /// <summary>
      /// Asset Moniker used to reference the Reservoir Component 
      /// </summary>
      protected override string m_ASSET
      {
         // The short moniker is used as the key into CompList; SetDefaultValues,
         // OnNextFromCreateAsset and FinishRule all look the component up by this key.
         get { return "Reservoir"; } 
      }
      //--------------------------------------------------------
      #endregion Constants

      //--------------------------------------------------------

      /// <summary>
      /// Child applet page path of the create form.
      /// </summary>
      public override string CreatePageURL
	  {
		  // Relative to PagePath, like AddPageURL; both must follow any move of the Reservoir
		  // folder.
		  get { return this.PagePath + @"/Reservoir/CreateReservoirAsset.aspx"; }
	  }
	  //--------------------------------------------------------

	  /// <summary>
	  /// Child applet page path of the additional info add form.
	  /// </summary>
	  public override string AddPageURL
	  {
		  get { return this.PagePath + @"/Reservoir/ReservoirAssetAdd.aspx"; }
	  }
	  //--------------------------------------------------------

	  #region Events
	  //--------------------------------------------------------

      //--------------------------------------------------------
      /// <summary>
      /// Determines whether a Reservoir with the given unit ID already exists.
      /// </summary>
      /// <param name="UnitID">The unit ID to look up.</param>
      /// <returns><c>true</c> if a Reservoir with this unit ID was found.</returns>
      protected bool DoesUnitIDExist(string UnitID)
      {
         // The initial Success value is replaced by the load result and never read.
         Result result = Result.Success;

         // A throwaway component used only as a probe; it is never added to CompList.
         IReservoir oRes = (IReservoir)this.NewComponent("Welririx.AssetManagement.Reservoir.Reservoir");
         oRes.ID = UnitID;
         result = oRes.LoadByID();
         // Any outcome other than "no data found", including a failed load, counts as "exists", so
         // a lookup error blocks creation instead of allowing a duplicate ID.
         return !result.IsNoDataFound;
         
      
      }


	  //--------------------------------------------------------
	  /// <summary>
	  /// Copies the component collections from the source component
	  /// to the destination component.
	  /// </summary>
	  /// <param name="oDestAsset">The destination component which the collection
	  /// will be copied to.</param>
	  /// <param name="oSrcAsset">The source component which contains the collection
	  /// to copy.</param>
	  /// <returns>Returns <c>Result.Success</c> if successful or <c>Result</c>
	  /// with error information otherwise.</returns>
	  protected override Result DuplicateCollections( IAsset oDestAsset, IAsset oSrcAsset )
	  {
		  // Accumulates the result of each Add to the destination asset.
		  Result result = Result.Success;

		  // Copy the Reservoir Link Components list.
		  IRESLinkComponent oRESLinkComponent;
		  // Only the component type code is copied for each link, not the rest of the source link,
		  // so the duplicate gets fresh link records.
		  foreach( IRESLinkComponent tmpRESLinkComponent in oSrcAsset.RESLinkComponents )
		  {
			  // Each copy is a new component, so no link instance ends up shared between the
			  // source and destination assets.
			  oRESLinkComponent = ( IRESLinkComponent )this.NewComponent( "Welririx.AssetManagement.Reservoir.RESLinkComponent" );
			  oRESLinkComponent.ComponentType.Code = tmpRESLinkComponent.ComponentType.Code;
			  result += oDestAsset.RESLinkComponents.Add( oRESLinkComponent );
		  }

		  // The base class result is added to the results gathered in the loop, so a failed
		  // link copy reaches the caller.
		  result += base.DuplicateCollections( oDestAsset, oSrcAsset );

		  return( result );
	  }
	  //--------------------------------------------------------

      //--------------------------------------------------------
      /// <summary>
      /// This rule initializes the component list with an
      /// empty Reservoir component.
      /// </summary>
      /// <returns>Returns <c>Result.Success</c> if successful or <c>Result</c>
      /// with error information otherwise.</returns>
      protected override Result SetDefaultValues()
      {
         // The base defaults run first so that CompList exists before it is searched.
         Result result = base.SetDefaultValues();

         // SetDefaultValues can run more than once; this guard keeps a second call from replacing
         // the reservoir the user is already editing.
         if ( base.CompList.GetByID( m_ASSET ) == null )
         {
            // Create Reservoir component only once.
           IReservoir oReservoir = ( IReservoir )ServerApplication.NewComponent( "Welririx.AssetManagement.Reservoir.Reservoir",
               null, base.CurrentUser );

			// Tells the component to process its child collections recursively, so that when the
			// asset is saved the link components added by DuplicateCollections are handled too.
			oReservoir.ProcessCollectionsRecursively = true;

            // Registered under m_ASSET; every later GetByID( m_ASSET ) depends on this key.
            base.CompList.Add( oReservoir, m_ASSET );
         
         }

         return result;
      } // SetDefaultValues()
      //--------------------------------------------------------
      #endregion Events

      //----------------------------------------------------------------

      /// <summary>
		/// This rule sets the create asset title for the view form and performs 
		/// the initial load of the Create Asset view form.
		/// </summary>
		/// <returns>
		/// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
		/// otherwise. 
		/// </returns>
		protected override Result InitialLoad()
		{
            // Changes to the Asset Create Page can be made here. Consult the Welririx.AssetManagement.SystemRules.solmeren.assetmanagementapplet.rule file for Asset Control.AssetType values
			SetViewTabTitle( GetLocalString( "CreateAssetTitle" ) );
			// 102 is the asset control type passed to the base create load, where the asset type
			// values are defined.
			return base.InitialLoad( 102 );

		}
    
     
    





	  //--------------------------------------------------------
	  /// <summary>
	  /// <para>After Choosing continue button , create asset information for Reservoir Asset
      /// all work done in this method will not be reversed even if the creation process is cancelled
      /// </para>
	  /// </summary>
	  /// <returns>
	  /// Returns <c>Result.Success</c> if successful or <c>Result</c> with 
	  /// error information otherwise.
	  /// </returns>
	  public override Result OnNextFromCreateAsset()
	  {

         // If page validation fails, Success is still returned, and the page stays where it is
         // with the control messages showing.
         Result result = Result.Success;
         // Validates the controls first, so the database is hit for the ID only when the input is
         // well formed.
         if ( ValidatePageControls() )
         {
            // Validate the user input
            IReservoir oReservoir = (IReservoir)CompList.GetByID( m_ASSET );
            // With no reservoir in CompList the method returns Success without moving forward.
            if ( oReservoir != null )
            {
               // A duplicate ID stops the wizard here, at the first step, rather than at Finish.
               if ( DoesUnitIDExist( oReservoir.ID ) )
               {
                  //when create a Reservoir, the information of the existence of the unitID is defined at here
                  //but not the applet allpica  this rule is specially used when create Reservoir

                  result = Result.Success;
                  // Empty start value for the message that LoadLocalString fills in by reference.
                  string szMessage = string.Empty;
                  // The message is attached to the unit ID box, so it shows inline rather than in
                  // a popup.
                  result += base.LoadLocalString( ref szMessage, "IDExists" );
                  SetValidationMessage( "EBUnitID", szMessage );

               }
               else
               {
                  // Only a unique ID reaches the base step, which moves the wizard forward.
                  result = base.OnNextFromCreateAsset();
               }
            }


         }
         return result;


	  } // OnNextFromCreateAsset()
   	  //--------------------------------------------------------
      

      //--------------------------------------------------------
      /// <summary>
      /// This rule adds the component to the database and returns to the home page.
      /// This rule ensures that the Reservoir component exists, the asset control
      /// is valid and the creation is successful before returning to the home page.
      /// </summary>
      /// <returns>Returns <c>Result.Success</c> if successful or <c>Result</c>
      /// with error information otherwise.</returns>
      public Result FinishRule()
      {
         // Every exit path returns this value; an exception leaves it as set before the throw.
         Result result = Result.Success;
         
         // Turns false at the first contractor that cannot be found; the constructed-by check and
         // the insert both depend on it.
         bool ValidContractors = true;

         try
         {
            // Validate the user input.
            if ( ValidatePageControls() )
            {
               // Child applets must validate before the ID and contractor checks are run.
               result = ValidateChildApplets();

               // The rule goes on only when ValidateChildApplets returns a successful result whose
               // severity is Information; any other result skips the rest without a message from
               // this method.
               if (result.IsSuccess && result.Severity == ResultSeverity.Information)
               {
                   // Validate the user input
                   IReservoir oReservoir = (IReservoir)CompList.GetByID(m_ASSET);
                   if (oReservoir != null)
                   {
                       // The ID is checked again at Finish because another user may have taken the
                       // ID since the first step.
                       if (DoesUnitIDExist(oReservoir.ID))
                       {
                           //when create a Reservoir, the information of the existence of the unitID is defined at here
                           //but not the applet allpica  this rule is specially used when create Reservoir
                           result = Result.Success;
                           string szMessage = string.Empty;
                           result += base.LoadLocalString(ref szMessage, "IDExists");
                           // At Finish the duplicate-ID message appears in a message box, whereas
                           // the first step puts it on EBUnitID.
                           OpenMessageBox(szMessage);
                       }
                       else
                       {
                           //Check valid contractors
                           if (oReservoir.DesignedByContractor.ContractorId.Trim() != string.Empty)
                           {
                               // An empty or blank contractor ID is allowed and skips the lookup;
                               // only an entered ID must match an existing contractor.
                               result = oReservoir.DesignedByContractor.LoadByContractorId();
                               // Only "succeeded but no data" counts as invalid; a failed lookup
                               // leaves ValidContractors true, and its result stops the insert.
                               if (result.IsSuccess && result.IsNoDataFound)
                               {
                                   ValidContractors = false;

                                   //Load invalid contractor message
                                   string szMessage =
                                      @"InvalidContractor";
                                   // The message resource belongs to AssetManagementApplet, so it
                                   // is shared with other asset types.
                                   szMessage = LoadLocalString(szMessage, typeof(AssetManagementApplet));

                                   //Set the validation message on the control
                                   SetValidationMessage("ebDesignedBy", szMessage);
                               }
                           }

                           // The constructed-by contractor is checked only when the designed-by
                           // contractor passed, so at most one contractor message shows at a time.
                           if (ValidContractors && result.IsSuccess)
                           {
                               if (oReservoir.ConstructedByContractor.ContractorId.Trim() != string.Empty)
                               {
                                   result = oReservoir.ConstructedByContractor.LoadByContractorId();
                                   if (result.IsSuccess && result.IsNoDataFound)
                                   {
                                       ValidContractors = false;

                                       //Load invalid contractor message
                                       string szMessage =
                                          @"InvalidContractor";
                                       szMessage = LoadLocalString(szMessage, typeof(AssetManagementApplet));

                                       //Set the validation message on the control
                                       SetValidationMessage("ebConstructedBy", szMessage);
                                   }
                               }
                           }

                           // The asset is inserted only after both contractor checks pass.
                           if (ValidContractors && result.IsSuccess)
                           {
                               // Add the Reservoir component.
                               result = oReservoir.AddAsset();
                               // Associated assets need the AssetKey produced by AddAsset, so they
                               // are updated only after a successful insert.
                               if (result.IsSuccess)
                               {
                                   // Add the Associated Assets
                                   result += this.UpdateAssocAssets(oReservoir.AssetKey);
                               }
                               if (result.IsSuccess)
                               {
                                   // In a popup window there is no home page to return to, so the
                                   // window is left in place.
                                   if (!IsNewWindow)
                                   {
                                       //Take the current incarnation out and replace it with a new instance of the home page.
                                       this.ReturnToHomePage();
                                   }

                                   //Load success added message 
                                   int iAssetKey = oReservoir.AssetKey;
                                   // The key and ID are read after the insert, when AssetKey holds
                                   // the new value.
                                   string szAssetId = oReservoir.ID;
                                   string strMessage = "";
                                   result += this.LoadLocalString(ref strMessage, "SuccessAdded");

                                   //Call Asset Status Applet to show new status information of the new asset
                                   this.CallChildApplet(@"Welririx.AssetManagement.AssetManagementStatusApplet",
                                                         null,
                                                         true, iAssetKey, strMessage, szAssetId,
                                                         @"Welririx.AssetManagement.Reservoir.ReservoirAssetInfoViewerApplet", iAssetKey);

                                   // Clean bit is necessary to ensure that the process exits cleanly. 
                                   this.IsClean = true;

								   // Push Asset Info Viewer Page to the user's group workflow
								   Result tempResult = PushPageToUserGroupWorkflow(iAssetKey);
								   // A workflow push that succeeds with Information replaces the
								   // result so that the notice reaches the user; a plain success
								   // keeps the earlier result.
								   if (tempResult.IsSuccess)
								   {
									   if (tempResult.IsInformation)
									   {
										   result = tempResult;
									   }
								   }
								   else
								   {
									   // A failed workflow push overrides the result, but the
									   // asset has already been saved.
									   result = tempResult;
								   }
					   
								   // A workflow error is marked as handled so that it is not
								   // reported again later.
								   if (base.IsUserGroupWorkflowError())
								   {
									   SetUserGroupWorkflowErrorHandled();
								   }
                               }
                           }
                       }
                   }
               }               
            }
         }
         catch (Exception exc)
         {
             // Exceptions are shown in an error box and not rethrown; the caller receives whatever
             // result was set before the throw.
             this.OpenErrorBox(exc); 
         }

         return result;






      } // FinishRule()
      //--------------------------------------------------------




      public Result DeleteGridData()
      {
         // Deletes one link component row from the grid that raised the event and refreshes what
         // the client sees.
         Result result = Result.Success;
         // Determine which grid's datasource to remove the component from.
         GridState oGridState = this.GetControlValue( this.VContext.SourceID ) as GridState;
         // Determine whether to write to the database.
         bool bWriteToDB = true;
         // SourceID names the grid that fired the event; when it does not resolve to a GridState,
         // a Severe result is returned.
         if ( oGridState != null )
         {
            // oGridState.Bind names the component property that backs the grid.
            ComponentCollection oCompCollection = this.GetComponentProperty( oGridState.Bind ) as ComponentCollection;
            if ( oCompCollection != null )
            {
               // Only the first deleted key is handled; it is matched against the component type
               // code, so every row is assumed to have a distinct code.
               object oVal = oGridState.DeletedKeys[0];

                 
               // The break after a successful Remove stops the foreach before the changed
               // collection is enumerated again.
               foreach( IRESLinkComponent oComponent in oCompCollection )
               {
                  // oVal must not be null; ToString on it would throw.
                  if ( oComponent.ComponentType.Code == oVal.ToString() )
                  {
                     result = oCompCollection.Remove( oComponent );
                     if ( result.IsSuccess )
                     {
                        break;
                     }
                  }
               }

               // With no matching row, result stays Success and the edits are still accepted.
               if ( result.IsSuccess )
               {
                  // bWriteToDB is always true here, so the edits are always accepted.
                  if ( bWriteToDB )
                  {
                     result = oGridState.AcceptEdits();
                  }
               }

               if ( result.IsSuccess )
               {
                  // This refresh will remove the row from the screen.
                  // Push any necessary changes to the client.
                  result = oGridState.Refresh( true );
               }
            }
            else
            {
               // oGridState is not null in this branch, so Bind can be read safely.
               result = new Result( 30136, ResultSeverity.Severe, "Could not find component collection " + oGridState.Bind );
            }
         }
         else
         {
            result = new Result( 30135, ResultSeverity.Severe, "Could not find grid " + this.VContext.SourceID );
         }

         return( result );
      }
      //--------------------------------------------------------

	  //--------------------------------------------------------
	  /// <summary>
	  /// This rule calls the OnSelectDesignedByClosed rule if a value is returned.
	  /// </summary>
	  /// <returns>
	  /// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
	  /// otherwise.
	  /// </returns>
	  public Result OnSelectDesignedBy()
	  {
		  Result result = Result.Success;

		  // The current box value is passed to the lookup, so the search can start from what the
		  // user typed.
		  string szVariable = ( string )GetControlValContaining( "ebDesignedBy" );

		  // The lookup result comes back through OnSelectDesignedByClosed.
		  result = this.CallChildApplet( @"Welririx.Resources.ContractorLookupApplet",
			  new EventDelegate( OnSelectDesignedByClosed ), szVariable);

		  return result;

      }		//--------------------------------------------------------

	  //--------------------------------------------------------
	  /// <summary>
	  /// This rule sets the selected key for the Designed By Contractor.
	  /// </summary>
	  /// <param name="val">
	  /// Selected Key for the Designed By Contractor.
	  /// </param>
	  /// <returns>
	  /// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
	  /// otherwise.
	  /// </returns>
	  public Result OnSelectDesignedByClosed( params Object[] val )
	  {
		  Result result = Result.Success;
		  // Expects the first element to be a boxed int; null or another type throws here.
		  int iIdentityKey = ( int )val[ 0 ];

		  // -1 means the lookup closed with no selection, and the box is left unchanged.
		  if( iIdentityKey != -1 )
		  {
			  IContactIdentity contractor = ( IContactIdentity )this.NewComponent( "Welririx.Resources.ContactIdentity" );
			  contractor.IdentityKey = iIdentityKey;
			  // The result of LoadByKey is ignored; if the load fails, the box gets whatever
			  // ContractorId the component holds.
			  contractor.LoadByKey();

			  // Writes the contractor ID, not the key, because FinishRule checks contractors by
			  // ID.
			  SetControlValueContaining( "ebDesignedBy", contractor.ContractorId );
		  }
		  return result;
	  }
	  //--------------------------------------------------------


	  //--------------------------------------------------------
	  /// <summary>
	  /// This rule calls the OnSelectConstructedByClosed rule if a value is returned.
	  /// </summary>
	  /// <returns>
	  /// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
	  /// otherwise.
	  /// </returns>
	  public Result OnSelectConstructedBy()
	  {
		  Result result = Result.Success;

		  // Like OnSelectDesignedBy, but for the constructed-by box.
		  string szVariable = ( string )GetControlValContaining( "ebConstructedBy" );

		  result = this.CallChildApplet( @"Welririx.Resources.ContractorLookupApplet",
			  new EventDelegate( OnSelectConstructedByClosed ), szVariable );

		  return result;

	  }
	  //--------------------------------------------------------

	  //--------------------------------------------------------
	  /// <summary>
	  /// This rule sets the selected key for the Constructed By Contractor.
	  /// </summary>
	  /// <param name="val">
	  /// Selected Key for the Constructed By Contractor.
	  /// </param>
	  /// <returns>
	  /// Returns <c>Result.Success</c> if successful or <c>Result</c> with error information
	  /// otherwise.
	  /// </returns>
	  public Result OnSelectConstructedByClosed( params Object[] val )
	  {
		  Result result = Result.Success;
		  // Same contract as OnSelectDesignedByClosed: val[0] must be a boxed int, and -1 means
		  // nothing was selected.
		  int iIdentityKey = ( int )val[ 0 ];

		  if( iIdentityKey != -1 )
		  {
			  IContactIdentity contractor = ( IContactIdentity )this.NewComponent( "Welririx.Resources.ContactIdentity" );
			  contractor.IdentityKey = iIdentityKey;
			  // The load result is ignored here as well.
			  contractor.LoadByKey();

			  SetControlValueContaining( "ebConstructedBy", contractor.ContractorId );
		  }
		  return result;
	  }
	  //--------------------------------------------------------
   } // ReservoirAssetApplet	
}
