/*
 * Drives the wizard that creates a new industrial waste manhole asset. SetDefaultValues registers
 * an empty manhole component in CompList under m_ASSET, and the later steps fetch it back by that
 * key. OnNextFromCreateAsset and FinishRule both validate the page, then refuse to go on when
 * DoesUnitIDExist finds a stored manhole with the entered ID. FinishRule then adds the asset,
 * updates its associated assets, and hands the new key and the viewer applet's name to a status
 * applet.
 */
using System;


using Welririx.UI.Web;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.ServiceInspection;

using Welririx.Property;


namespace Welririx.AssetManagement.IndWaste {
public class IndWasteManholeApplet : AssetManagementApplet {
    override protected string m_ASSET {
        get{ return "IndWasteManhole";}
    }

	public override string CreatePageURL {
		get { return PagePath + "/IndWasteManhole/CreateIndWasteManholeAsset.aspx"; }
	}

	public override string AddPageURL {
		get { return PagePath + "/IndWasteManhole/IndWasteManholeAdd.aspx"; }
	}

    /// <summary>
    /// Loads a separate fresh component by ID, so the component held in CompList is left untouched;
    /// returns true for every load outcome except no-data-found.
    /// </summary>
    protected bool DoesUnitIDExist(string UnitID){
        Result result = Result.Success;
        //if loading finds data, then the UnitID already exists.
        IIndWasteManhole loadManhole = (IIndWasteManhole)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteManhole");
        loadManhole.ID = UnitID;
        result = loadManhole.LoadByID();
        return !result.IsNoDataFound;
    }

	protected override Result SetDefaultValues(){
		Result result = Result.Success;

		//Perform default tasks
		try
		{
            result = base.SetDefaultValues();
			if (result.IsSuccess){
                // The manhole is created with AutoLoad off and recursive collection processing on,
                // and only when the base defaults succeeded; an exception skips the registration
                // and is shown in an error box instead.
                IIndWasteManhole manhole = (IIndWasteManhole)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteManhole");
                manhole.AutoLoad = false;
                manhole.ProcessCollectionsRecursively = true;
				CompList.Add(manhole, m_ASSET);
			}
		}
		catch(Exception e) {
            OpenErrorBox(e);
		}

		return result;
	}

	override protected Result InitialLoad(){
		Result	result	= Result.Success;

        SetViewTabTitle(GetLocalString("CreateAssetTitle"));
        result += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
        result += LoadUOMDropDownBox("ddbCoverDiamUOM", "LENGTH");
        result += LoadUOMDropDownBox("ddbBarlDiamUOM", "LENGTH");
        result += LoadUOMDropDownBox("ddbDistanceUOM", "LENGTH");

		// Runs after the tab title and the four LENGTH-unit drop-downs are set; every outcome is
		// merged into result with +=.
		result += base.InitialLoad(82);

		return result;
	}

	/// <summary>
	/// If validation fails or no manhole is registered, Success is returned without calling the
	/// base step.
	/// </summary>
	public override Result OnNextFromCreateAsset(){
		Result result = Result.Success;
        if (ValidatePageControls())
        {

            IIndWasteManhole manhole = (IIndWasteManhole)CompList.GetByID(m_ASSET);
            if (manhole != null)
            {
                // A duplicate ID puts the message on EBUnitID and skips the base step; result then
                // carries only the outcome of loading that message.
                if (DoesUnitIDExist(manhole.ID))
                {
                    result = Result.Success;
                    string Message = "";
                    result += LoadLocalString(ref Message, "IDExists");
                    SetValidationMessage("EBUnitID", Message);
                }
                else
                {
                    result += base.OnNextFromCreateAsset();
                }
            }

        }
        return result;
	}

	public Result FinishRule()
	{
		Result result = Result.Success;
		try {
			if( ValidatePageControls() ){
				result = ValidateChildApplets();
				// Continues only when child applet validation succeeds with Information severity;
				// any other severity ends the method with that result.
				if(result.IsSuccess && result.Severity == ResultSeverity.Information) {
                    IIndWasteManhole manhole = (IIndWasteManhole)CompList.GetByID(m_ASSET);
					if(manhole != null) {
                        // The duplicate check is repeated at finish, so an ID that exists by then
                        // is refused even if it passed the earlier step.
                        if (DoesUnitIDExist(manhole.ID))
                        {
                            result = Result.Success;
                            string Message = "";
                            result += LoadLocalString(ref Message, "IDExists");
                            OpenMessageBox(Message);
                        }
                        else {
                            result = manhole.AddAsset();
                            if (result.IsSuccess)
                            {
                                result += UpdateAssocAssets(manhole.AssetKey);
                            }

                            if (result.IsSuccess)
                            {
                                if (!IsNewWindow)
                                {
                                    ReturnToHomePage();
                                }

                                int rowKey = manhole.AssetKey;
                                string manholeID = manhole.ID;
                                string strMessage = "";
                                result += LoadLocalString(ref strMessage, "SuccessAdded");
                                CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, new object[] { 
                                    true, rowKey, strMessage, manholeID, "Welririx.AssetManagement.IndWaste.IndWasteManholeInfoViewerApplet", rowKey });
                                IsClean = true;
                            }
                        }
					}
				}
			}
		}
		catch(Exception e) {
			OpenErrorBox(e);
		}
		return result;
	}
}

}
