using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IndWasteMiscellaneousApplet.
	/// </summary>
	public class IndWasteMiscellaneousApplet : AssetManagementApplet
	{
		#region CONSTANTS
		/// <summary>
		/// Use this constant to assign the name of the asset used for SetDefaultValues.
		/// </summary>
		protected override string m_ASSET
		{
			get
			{
				return "IndWasteMiscellaneous";
			}
		}
		#endregion CONSTANTS

		#region PROPERTIES
		/// <summary>
		/// Address of the CreateAsset page
		/// </summary>
		public override string CreatePageURL
		{
			get
			{
				return PagePath + "/IndWasteMiscellaneous/CreateIndWasteMiscellaneousAsset.aspx";
			}
		}

		/// <summary>
		/// Address of the AddAsset page
		/// </summary>
		public override string AddPageURL
		{
			get
			{
				return PagePath + "/IndWasteMiscellaneous/IndWasteMiscellaneousAdd.aspx";
			}
		}

		#endregion PROPERTIES

		#region METHODS
		/// <summary>
		/// Use this function to determine wheter an asset with the same unit id exists.
		/// </summary>
		protected Boolean DoesUnitIDExist(string UnitID)
		{
			Result ret = Result.Success;

			IIndWasteMiscellaneous asset = (IIndWasteMiscellaneous)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous");

			asset.ID = UnitID;

			ret = asset.LoadByID();

			// Any result other than NoDataFound counts as existing. A load that fails for another
			// reason therefore also reports the ID as taken and blocks the add.
			return (!ret.IsNoDataFound);
		}//DoesUnitIDExist

		/// <summary>
		/// Use this method to initialize the asset collection.
		/// </summary>
		/// <returns>
		/// A Result object describing the result of SetDefaultValues and the severity of any
		/// warnings or errors it encountered.
		/// </returns>
		protected override Result SetDefaultValues()
		{
			Result retSelfCreate = Result.Success;
			// The asset is created and added to CompList only when the base defaults succeed.
			// Otherwise the base result is returned on its own.
			retSelfCreate = base.SetDefaultValues();

			// On Success, load Asset into CompList and add to VContext
			if (retSelfCreate.IsSuccess)
			{
				// Original assignment for CompList
				IIndWasteMiscellaneous myAsset = (IIndWasteMiscellaneous)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous");
				myAsset.AutoLoad = false;
				myAsset.ProcessCollectionsRecursively = true;
				CompList.Add(myAsset, m_ASSET);
			}

			return retSelfCreate;
		}

		/// <summary>
		/// This method is called when the applet is first loaded. The object containing
		/// UOMs is created and the appropriate controls are loaded.
		/// </summary>
		/// <returns>
		/// A Result object describing the result of InitialLoad and the severity of any
		/// warnings or errors it encountered.
		/// </returns>
		protected override Result InitialLoad()
		{
			Result ret = Result.Success;

			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			//Bind UOM drop downs
			ret += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			ret += LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			ret += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			ret += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			ret += LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
			ret += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			ret += LoadUOMDropDownBox("ddbElevUOM", "LENGTH");

			// Load other stuff, e.g., AreaOverrides, Bindings, etc.
			ret += base.InitialLoad((int)Welririx.AssetManagement.Business.AssetType.IndWasteMiscellaneous);
			return ret;
		}// InitialLoad

		/// <summary>
		/// Respond to the Next button from page1 on the CreateAsset
		/// tab pane.
		/// </summary>
		/// <returns>
		/// The user resonsible for issuing the Next button
		/// click from the first page of the CreateAsset tab
		/// pane needs to handle the ensuing state (success
		/// or otherwise) and instruct the tab pane to go 
		/// to the next page if appropriate.
		/// </returns>
		public override Result OnNextFromCreateAsset()
		{
			Result ret = Result.Success;

			if (ValidatePageControls())
			{
				IIndWasteMiscellaneous asset = (IIndWasteMiscellaneous)CompList.GetByID(
					m_ASSET);

				if (asset != null)
				{
					if (DoesUnitIDExist(asset.ID))
					{
						ret = Result.Success;
						String error = "";
						ret += LoadLocalString(ref error, "IDExists");
						this.SetValidationMessage("EBUnitID", error);
					}
					else
					{
						ret = base.OnNextFromCreateAsset();
					}
				}
			}//if validate page controls
			return ret;
		}// OnNextFromCreateAsset

		/// <summary>
		/// Event handler for the Add button on the bottom of the Page 2 of CreateIndWasteMiscellaneous
		/// </summary>
		/// <returns></returns>
		public Result FinishRule()
		{
			Result ret = Result.Success;
			try
			{
				if (ValidatePageControls())
				{
					// wll end up opening an error box if children are not valid
					// so stop processing if not valid

					ret = ValidateChildApplets();	// this is part of replacement in 5.3
					// The add goes on only when child validation returns a purely informational
					// result. A warning stops it just as an error does.
					if (ret.IsSuccess && ret.Severity == ResultSeverity.Information)
					{
						IIndWasteMiscellaneous asset = (IIndWasteMiscellaneous)CompList.GetByID(
							m_ASSET);

						if (asset != null)
						{
							// The ID is checked again here, just before AddAsset, as well as on
							// Next from page 1.
							if (DoesUnitIDExist(asset.ID))
							{
								ret = Result.Success;
								String error = "";
								ret += LoadLocalString(ref error, "IDExists");
								OpenMessageBox(error);
							}
							else
							{
								ret = asset.AddAsset();
								if (ret.IsSuccess)
								{
									// Associated assets are updated with the new key only after
									// the asset itself has been added.
									ret += UpdateAssocAssets(asset.AssetKey);
								}

								if (ret.IsSuccess)
								{
									// The home page is shown again only when the applet is not in
									// its own window. The status applet then opens with the new
									// key, ID and success message.
									if (!IsNewWindow)
									{
										ReturnToHomePage();
									}

									int AssetKey = asset.AssetKey;
									string ID = asset.ID;
									string strSuccessMsg = "";
									ret += LoadLocalString(ref strSuccessMsg, "SuccessAdded");

									CallChildApplet(
										"Welririx.AssetManagement.AssetManagementStatusApplet",
										null, true, AssetKey /*new asset key*/, strSuccessMsg, ID,
										"Welririx.AssetManagement.IndWaste.IndWasteMiscellaneousInfoViewerApplet",
										AssetKey);
									// The applet is marked clean only after a successful add.
									this.IsClean = true;
								}
							}
						}//if
					}//if
				}//if
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}//try-catch
			return ret;
		}//CreateIndWasteMiscellaneousApplet.FinishRule

		#endregion METHODS

	}
}
