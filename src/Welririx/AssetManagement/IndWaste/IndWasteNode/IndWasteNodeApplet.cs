/*
 * Applet that drives creation of an IndWasteNode asset. SetDefaultValues registers a new node
 * component in CompList under "IndWasteNode", and InitialLoad fills the length unit list and loads
 * the create view. OnNextFromCreateAsset and FinishRule both validate the page, fetch that node
 * from CompList and ask DoesUnitIDExist whether its ID is already taken; a hit blocks progress.
 * FinishRule then adds the asset and updates associated assets by its key. Last, it opens the
 * status applet pointing at the info viewer.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Common.UOM;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Viewers;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Applet for the IndWasteNode asset class.
	/// </summary>
    public class IndWasteNodeApplet : AssetManagementApplet 
    {
         public override string CreatePageURL
		{
			get
			{
				return PagePath + "/IndWasteNode/CreateIndWasteNodeAsset.aspx";
			}
		}
		
		
		public override string AddPageURL
		{
			get
			{
				return PagePath + "/IndWasteNode/IndWasteNodeAdd.aspx";
			}
		}
        protected override string m_ASSET
        {
            get
            {
                return "IndWasteNode";
            }
        }

		/// <summary>
		/// Loads a fresh component by the given ID and treats any result other than no-data-found
		/// as existing, so a load error also counts as a match.
		/// </summary>
		protected bool DoesUnitIDExist(string UnitID)
		{
			Result result = Result.Success;
			IIndWasteNode IndWasteNodeObj = (IIndWasteNode) NewComponent("Welririx.AssetManagement.IndWaste.IndWasteNode");
			IndWasteNodeObj.ID = UnitID;

			result = IndWasteNodeObj.LoadByID();
			return (!result.IsNoDataFound);
		}

		protected override Result SetDefaultValues()
		{
			// Base defaults come first; the node is added to CompList only when they succeed.
			Result result = base.SetDefaultValues();
			if (result.IsSuccess)
			{
				IIndWasteNode IndWasteNodeObj = (IIndWasteNode) NewComponent("Welririx.AssetManagement.IndWaste.IndWasteNode");
				IndWasteNodeObj.AutoLoad = false;
				IndWasteNodeObj.ProcessCollectionsRecursively = true;
				// Registered under m_ASSET, the same key that OnNextFromCreateAsset and FinishRule
				// pass to CompList.GetByID.
				CompList.Add(IndWasteNodeObj,m_ASSET);
			}

			return result;
		}


        protected override Result InitialLoad()
        {
			Result result = Result.Success;
			
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));
		
			// Load the dropdownboxes
			result += LoadUOMDropDownBox("ddbDistUOM","LENGTH");

			// Passes the IndWasteNode asset type as an int to the base load, after ddbDistUOM has
			// been filled with length units.
			result += base.InitialLoad((int)AssetType.IndWasteNode);
			return result;
		}
        
		/// <summary>
		/// If page validation fails or no node is in CompList, it returns Success without calling
		/// the base step.
		/// </summary>
		public override Result OnNextFromCreateAsset()
		{
			Result result = Result.Success;

			// First validate the page
			if (ValidatePageControls())
			{
				// Get the existing loaded asset 	
				IIndWasteNode IndWasteNodeObj = (IIndWasteNode) CompList.GetByID(m_ASSET);
				if (IndWasteNodeObj != null)
				{
					//Determine if the Unit ID that has been entered on this applet already exists in the database
					if (DoesUnitIDExist(IndWasteNodeObj.ID))
					{
						// On a duplicate ID, result is reset to Success, and the localized
						// IDExists text is placed on EBUnitID. The method returns before the base
						// step, so the user stays on the create view.
						result = Result.Success;
						string errMsg = "";
						result += LoadLocalString(ref errMsg,"IDExists");
						SetValidationMessage("EBUnitID",errMsg);
						return result;
					}

					result = base.OnNextFromCreateAsset();
				}
			}
			return result;
		}	
		

		/// <summary>
		/// The final save runs only when the page and the child applets validate and the child
		/// result is a success at Information severity. It then checks the ID, adds the asset and
		/// links associations.
		/// </summary>
		public Result FinishRule()
		{
			Result result = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					result = ValidateChildApplets();
					// Both conditions must hold. For example, a successful result at a different
					// severity skips the save without any message from this method.
					if (result.IsSuccess && result.Severity == ResultSeverity.Information)
					{
						// Get the existing Loaded Asset
						IIndWasteNode IndWasteNodeObj = (IIndWasteNode) CompList.GetByID(m_ASSET);
					
						if (IndWasteNodeObj != null)
						{
							//Determine if the Unit ID that has been entered on this applet already exists in the database
							if (DoesUnitIDExist(IndWasteNodeObj.ID))
							{
								// Here a duplicate ID opens a message box instead of marking
								// EBUnitID, and no asset is added.
								result = Result.Success;
								string errMsg = "";
								result += LoadLocalString(ref errMsg,"IDExists");
								OpenMessageBox(errMsg);
							
							}
							else
							{
								// The add result replaces the validation result, so later checks
								// reflect only the save.
								result = IndWasteNodeObj.AddAsset();

					
								if (result.IsSuccess) 
								{
									// Associated assets are updated only after a successful add,
									// using the node's AssetKey as read after the add.
									result += UpdateAssocAssets(IndWasteNodeObj.AssetKey);
								}	
												
								if (result.IsSuccess) 
								{
									// When the applet is not in its own window, it returns to the
									// home page before opening the status applet.
									if (!IsNewWindow)
									{
										ReturnToHomePage();
									}

									// The key and ID are captured for the status applet call. That
									// call passes assetKey twice: after the status applet name and
									// after the info viewer applet name.
									int assetKey = IndWasteNodeObj.AssetKey;
									string ID = IndWasteNodeObj.ID;				
									string successMsg = "";
									result += LoadLocalString(ref successMsg,"SuccessAdded");
				
                                    // Show the status applet for the new asset
                                    this.CallChildApplet(
                                        "Welririx.AssetManagement.AssetManagementStatusApplet",
                                        null,
                                        true,
                                        assetKey,
                                        successMsg,
                                        ID,
                                        "Welririx.AssetManagement.IndWaste.IndWasteNodeInfoViewerApplet",
                                        assetKey);

                                    // IsClean is set only on the successful-add path; the
                                    // duplicate and failure paths leave it unchanged.
                                    this.IsClean = true;
								}		
							}
						}
					}
				}
			}
			catch (Exception e)
			{
				// Any exception from validation, saving or navigation is shown in an error box.
				// The method then returns result as it stood, which is still Success if the throw
				// came before any step changed it.
				OpenErrorBox(e);
			}
			return result;
		}
    }
}
