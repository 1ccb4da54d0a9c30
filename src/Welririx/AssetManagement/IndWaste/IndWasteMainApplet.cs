/*
 * Drives creation of an IndWasteMain asset through the asset-management wizard. SetDefaultValues
 * registers a new IndWasteMain component in CompList under m_ASSET, and OnNextFromCreateAsset and
 * FinishRule fetch that same instance back by the key. Both steps validate the page controls, then
 * the child applets. They then reject the entry when DoesUnitIDExist finds a stored main with the
 * same unit pair, unit types and parallel line number. FinishRule then adds the asset, updates its
 * associations and opens a status applet with a summary line.
 */
using System;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Query;
using Welririx.Core.Query.QueryElement;
using Welririx.Core.Query.QueryModifier;
using Welririx.Minder.CommonConstants;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Property;

namespace Welririx.AssetManagement.IndWaste
{
	public class IndWasteMainApplet : Welririx.AssetManagement.AssetManagementApplet
	{
		/// <summary>
		/// This is the key under which the main component is stored in CompList and read back. A
		/// mismatch makes GetByID return nothing usable, and both wizard steps then return without
		/// adding.
		/// </summary>
		protected override string m_ASSET
		{
			get
			{
				return "IndWasteMain";
			}
		}

		public override string CreatePageURL
		{
			get
			{
				return PagePath +"/IndWasteMain/CreateIndWasteMainAsset.aspx";
			}
		}

		public override string AddPageURL
		{
			get
			{
				return PagePath +"/IndWasteMain/IndWasteMainAdd.aspx";
			}
		}
		
		#region Methods
		/// <summary>
		/// Checks whether the given unit ID and the key of the unit exists in the database.
		/// </summary>
		/// <param name="AssetKey">Asset key of the unit</param>
		/// <param name="AssetType">Asset type of the unit</param>
		/// <returns>True if unit ID and asset key exist together, false otherwise</returns>
		protected bool DoesUnitIDExist(int AssetKey, int AssetKey2, int AssetType, int AssetType2, string ParLineNo)
		{
			Result result = Result.Success;

			// A fresh component is used for the lookup, so loading it leaves the wizard's
			// component in CompList untouched.
			IIndWasteMain mainAsset = (IIndWasteMain) NewComponent( "Welririx.AssetManagement.IndWaste.IndWasteMain" );
			mainAsset.UnitIDAsset.AssetKey =	AssetKey;
			mainAsset.UnitIDAsset	=			mainAsset.UnitIDAsset;
			mainAsset.UnitID2Asset.AssetKey =	AssetKey2;
			mainAsset.UnitID2Asset =			mainAsset.UnitID2Asset;
			mainAsset.UnitIDType.AssetType =	AssetType;
			mainAsset.UnitIDType	=			mainAsset.UnitIDType;
			mainAsset.UnitID2Type.AssetType =	AssetType2;
			mainAsset.UnitID2Type =				mainAsset.UnitID2Type;
		
			mainAsset.ParallelLineNumber =		ParLineNo;
			
			result = mainAsset.LoadByID();
			// Only a no-data result counts as absent. Any other outcome of LoadByID, including a
			// failure, returns true and is treated as a duplicate.
			return !result.IsNoDataFound;
		}
		#endregion

		protected override Result SetDefaultValues()
		{
			Result result = base.SetDefaultValues();
			// The component is registered only if the base defaults succeeded; otherwise nothing
			// is stored under m_ASSET.
			if (result.IsSuccess)
			{
				IIndWasteMain mainAsset = (IIndWasteMain)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMain");
				mainAsset.ProcessCollectionsRecursively = true;
				mainAsset.AutoLoad = false;
				CompList.Add(mainAsset,m_ASSET);
			}	
			return result;
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;
			SetViewTabTitle(GetLocalString("CreateAssetTitle"));

			// Results are accumulated with +=, so all ten LENGTH unit lists are loaded regardless
			// of earlier outcomes and their results are summed into one.
			result += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbSlopeUOM", "LENGTH");

			result += LoadUOMDropDownBox("ddbUpsDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDwnDepthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbUpsElevUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbDwnElevUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbJtLengthUOM", "LENGTH");
			result += LoadUOMDropDownBox("ddbGWLUOM", "LENGTH");

			// The base load runs last, with the fixed argument 81, and its result is added to the
			// drop-down results.
			return result + base.InitialLoad(81);
		}

		public override Result OnNextFromCreateAsset() 
		{			
			// The result stays Success when page validation fails or no component is registered,
			// and in those cases the base step is not called.
			Result result = Result.Success;
			//Validate input.
			if(ValidatePageControls())
			{
				IIndWasteMain mainAsset = (IIndWasteMain)CompList.GetByID(m_ASSET);

				//User selected to create new asset from page 1.
				if(mainAsset != null)
				{
					// Validate any User Control stuff.
					result = ValidateChildApplets();
					// Both checks are required, so a result that succeeded but carries a
					// non-Success severity also stops here.
					if(result.IsSuccess && result.Severity==ResultSeverity.Success)
					{
						if (DoesUnitIDExist(mainAsset.UnitIDAsset.AssetKey, mainAsset.UnitID2Asset.AssetKey, mainAsset.UnitIDType.AssetType, mainAsset.UnitID2Type.AssetType, mainAsset.ParallelLineNumber))
						{
							// The result is reset to Success so the duplicate is reported through
							// the message box, not as a failure. Only the message lookup's result
							// is added, and base.OnNextFromCreateAsset is not called.
							result = Result.Success;
							//There is already an unit with the same unit ID. Cannot add the current unit.
							string msg = "";
							result += LoadLocalString(ref msg, "IDExists");

							OpenMessageBox( msg );
						}
						else
						{
							result = base.OnNextFromCreateAsset();
						}
					}
				}
			}	
			return result;
		}

		public Result FinishRule()
		{
			Result result = Result.Success;			

			try
			{
				//Validate input.
				if(ValidatePageControls())
				{
					//Validate any User Control stuff.
					result = ValidateChildApplets();  

					if(result.IsSuccess && result.Severity==ResultSeverity.Success)
					{
						IIndWasteMain mainAsset = (IIndWasteMain)CompList.GetByID(m_ASSET);
						//If user chosen to create new asset.
						if( mainAsset != null )
						{		
							// The same duplicate check as in the Next step runs again immediately
							// before the add.
							if (DoesUnitIDExist(mainAsset.UnitIDAsset.AssetKey, mainAsset.UnitID2Asset.AssetKey, mainAsset.UnitIDType.AssetType, mainAsset.UnitID2Type.AssetType, mainAsset.ParallelLineNumber))
							{
								result = Result.Success;
								//There is already an unit with the same unit ID. Cannot add the current unit.
								string msg = "";
								result += LoadLocalString(ref msg, "IDExists");
								OpenMessageBox( msg );
							}
							else
							{
								result = mainAsset.AddAsset();

								if ( result.IsSuccess )
								{
									// Associations are updated using mainAsset.AssetKey read after
									// the add, and only when the add succeeded.
									result += UpdateAssocAssets( mainAsset.AssetKey );
								}

								if( result.IsSuccess )
								{
									// ReturnToHomePage is called only when the page was not opened
									// as a new window, and before the status applet below is
									// opened.
									if ( !IsNewWindow ) 
									{
										ReturnToHomePage();
									}

									int mainAssetKey = mainAsset.AssetKey;
									string type1 = mainAsset.UnitIDAsset.AssetType.ComponentTypeCode;
									string type2 = mainAsset.UnitID2Asset.AssetType.ComponentTypeCode;
									string uid1 = mainAsset.UnitIDAsset.ID;
									string uid2 = mainAsset.UnitID2Asset.ID;
									string ParnLineNum = mainAsset.ParallelLineNumber;

									// For example, with type codes A and B, IDs 12 and 14 and line
									// " 2 ", the summary is "A 12 To B 14 # 2 ". Trim is used only
									// for the emptiness check, and a blank line number adds
									// nothing.
									string txt = type1 + " " + uid1 + " To " + type2 + " " + uid2;
									if (ParnLineNum.Trim().Length > 0)
										txt = txt + " #" + ParnLineNum;
							
									string succMsg = "";
									result += LoadLocalString(ref succMsg, "SuccessAdded");
									// The status applet receives the new key twice, once for
									// itself and once for the named viewer applet, along with the
									// localized success message and the summary text.
									CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, mainAssetKey, succMsg, txt, "Welririx.AssetManagement.IndWaste.IndWasteMainInfoViewerApplet", mainAssetKey);
									// The page is marked clean only after the add, the association
									// update and the message lookup have all run on the success
									// path.
									IsClean = true;
								}
							}
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				// Any exception in validation, the add, the association update or the summary
				// building is shown in an error box and returned as Failure instead of
				// propagating.
				OpenErrorBox(ex);
				result = Result.Failure;
			}
			return result;
		}
	}
}
