/*
 * Drives the wizard that creates a new industrial waste service-line asset. SetDefaultValues
 * places an empty service-line component in CompList under "IndWasteServiceLine". The page fills
 * it in, and InitialLoad prepares four unit-of-measure lists. Both OnNextFromCreateAsset and
 * FinishRule refuse to continue while the entered unit ID already exists. FinishRule then adds the
 * asset, updates its associated assets, and opens a status applet that points to the new asset's
 * info viewer.
 */
using System;
using System.Data.Odbc;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.DBaccess;
using Welririx.Core.DBGateway;
using Welririx.Core.DALInterfaces;
using Welririx.Core.Business;
using Welririx.UI.Web.Data;
using Welririx.UI.Web.Command;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Context;
using Welririx.UI.Web.Events;



namespace Welririx.AssetManagement.IndWaste
{	
public class IndWasteServiceLineApplet : AssetManagementApplet
{
    #region Member Variables
    #endregion
    #region Overriden Accessor

    //The resource identifier for this asset must match the name of the corresponding 
    //asset class defined in AMWS.

    protected override string m_ASSET{
        // This is the CompList ID of the asset component. Every GetByID(m_ASSET) call in this
        // class depends on it.
        get { return "IndWasteServiceLine"; }
    }

    public override string CreatePageURL 
    {
        // Page URLs are built on PagePath. For example, the add page is PagePath +
        // "/IndWasteServiceLine/IndWasteServiceLineAdd.aspx".
        get { return this.PagePath + "/IndWasteServiceLine/CreateIndWasteServiceLineAsset.aspx"; }
    }

    public override string AddPageURL 
    {
        get { return this.PagePath + "/IndWasteServiceLine/IndWasteServiceLineAdd.aspx"; }
    }
    #endregion

    #region Helper Functions
    
    /// <summary>
    /// Loads a separate component by the given ID. The ID counts as taken unless the load reports
    /// no data found, so any other outcome, an error included, also returns true.
    /// </summary>
    protected bool DoesUnitIDExist(string UnitID)
    {
        Result result = Result.Success;
        IIndWasteServiceLine item = (IIndWasteServiceLine)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine");
        item.ID = UnitID;
        result = item.LoadByID();
        
        return !result.IsNoDataFound;
    }

    protected override Result SetDefaultValues()
    {
        Result result = base.SetDefaultValues();
        // The component is added only when the base defaults succeed. Otherwise CompList has no
        // asset entry, and the comp != null checks below skip the work.
        if (result.IsSuccess)
        {
            IIndWasteServiceLine iWSL = (IIndWasteServiceLine)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine");
            iWSL.AutoLoad=false;
            iWSL.ProcessCollectionsRecursively = true;
            CompList.Add(iWSL, m_ASSET);

        }

        return result;

    }

	#endregion

    #region Web Controls

    #endregion

    #region Rules
    protected override Result InitialLoad()
    {
        Result result = Result.Success;
       
        SetViewTabTitle(GetLocalString("CreateAssetTitle"));

        // All four lists use the LENGTH category. Every call runs and its result is combined into
        // result, so one failure does not stop the others.
        result += LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
        result += LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
        result += LoadUOMDropDownBox("ddbPropUOM", "LENGTH");
        result += LoadUOMDropDownBox("ddbDistanceUOM", "LENGTH");
        result += Page.AddCommand(new CmdCollapseGroupBox("AddressControl1_Content_gbAddr", true));

        // The base InitialLoad is given the service-line asset type, and its result is combined
        // with the results from above.
        return result + base.InitialLoad((int)Welririx.AssetManagement.AssetTypeID.Values.IndWasteServiceLine);

    }

    #endregion // Rules
    public override Welririx.Core.Result OnNextFromCreateAsset()
    {
        Result result = Result.Success;
        // If page validation fails, nothing further runs and result stays Result.Success, so
        // base.OnNextFromCreateAsset is not called.
        if (ValidatePageControls())
        {
            IIndWasteServiceLine comp = (IIndWasteServiceLine)(CompList.GetByID(m_ASSET));
            if (comp != null)
            {
                // Check here to see if ID exist
                if (DoesUnitIDExist(comp.ID))
                {
                    // For a duplicate ID, the message goes on the EBUnitID control and the base
                    // step is skipped, so the wizard stays on this step.
                    result = Result.Success;
                    string Message = "";
                    result += LoadLocalString(ref Message, "IDExists", new string[0]);
                    SetValidationMessage("EBUnitID", Message);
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
    /// Final step of the wizard. It continues only when page validation passes and
    /// ValidateChildApplets returns success with Information severity. It checks the unit ID again
    /// right before adding. Any exception is shown in an error box and the current result is
    /// returned.
    /// </summary>
    public Result FinishRule()
    {
        Result result = Result.Success;
        try
        {
            if (this.ValidatePageControls())
            {
                result = this.ValidateChildApplets();
                    
                // Both conditions must hold. A success with any other severity ends the method
                // here without a message from this code.
                if (result.IsSuccess && result.Severity == ResultSeverity.Information)
                {
                    IIndWasteServiceLine comp = (IIndWasteServiceLine)CompList.GetByID(m_ASSET);
                    if (comp != null)
                    {

                        // Check here to see if ID exist
                        if (DoesUnitIDExist(comp.ID))
                        {
                            result = Result.Success;
                            string Message = "";
                            result += LoadLocalString(ref Message, "IDExists", new string[0]);
                            // At this step the duplicate is reported in a message box, not as a
                            // field message.
                            this.OpenMessageBox(Message);
                        }
                        else
                        {
                            result = comp.AddAsset();
                            if (result.IsSuccess)
                            {
                                // Associated assets are updated only after AddAsset succeeds,
                                // because the update needs the new AssetKey.
                                result += this.UpdateAssocAssets(comp.AssetKey);
                            }
                            if (result.IsSuccess)
                            {
                                // Outside a new window the home page is requested first, and the
                                // status applet is still opened afterwards.
                                if (!this.IsNewWindow)
                                {
                                    this.ReturnToHomePage();
                                }
                                int addedKey = comp.AssetKey;
                                string addedID = comp.ID;
                                string Message = "";
                                result += LoadLocalString(ref Message, "SuccessAdded", new string[0]);
                                // The status applet receives the new key, the success message and
                                // the ID, followed by the info viewer applet name and the key
                                // again.
                                this.CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, true, addedKey, Message, addedID, "Welririx.AssetManagement.IndWaste.IndWasteServiceLineInfoViewerApplet", addedKey);
                                // The applet is marked clean only after the add and the
                                // association update have both succeeded.
                                this.IsClean = true;
                            }
                        }
                    }
                }
            }
        }
        catch (Exception exc)
        {
            OpenErrorBox(exc);
        }
        return result;
    }
        
  }
}
