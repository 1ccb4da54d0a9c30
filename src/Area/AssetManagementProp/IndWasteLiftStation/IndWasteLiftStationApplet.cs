/*
 * Drives the create-asset wizard for an industrial waste lift station on top of
 * AssetManagementApplet. It registers a lift station component in CompList under the m_ASSET key,
 * loads unit-of-measure drop-downs and supplies the create and add page URLs. The wizard steps
 * fetch that same component back with GetByID. OnNextFromCreateAsset and FinishRule both stop when
 * DoesUnitIDExist finds the unit ID already stored. FinishRule then adds the asset, updates
 * associated assets and opens a status applet; DeleteGridData removes a link component from a
 * bound grid collection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;

using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Property;


namespace Welririx.AssetManagement.IndWaste
{
    public class IndWasteLiftStationApplet : AssetManagementApplet
    {
        /// <summary>
        /// Key under which the lift station component is stored in and fetched from CompList.
        /// </summary>
        protected override string m_ASSET
        {
            get
            {
                return "IndWasteLiftStation";
            }
        }

        public override String CreatePageURL
        {
            get
            {
                return PagePath + "/IndWasteLiftStation/CreateIndWasteLiftStationAsset.aspx";
            }
        }

        public override string AddPageURL
        {
            get
            {
                return PagePath + "/IndWasteLiftStation/IndWasteLiftStationAdd.aspx";
            }
        }

        /// <summary>
        /// Loads a throwaway lift station by ID and treats any result other than no-data-found as
        /// existing, so a load that fails for another reason also returns true. Example: ID "LS-01"
        /// already stored → LoadByID succeeds → true; no such row → IsNoDataFound → false.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result result = Result.Success;

            var oIndWasteLiftStation = (IIndWasteLiftStation)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteLiftStation");

            oIndWasteLiftStation.ID = UnitID;
            result = oIndWasteLiftStation.LoadByID();

            return (!result.IsNoDataFound);
        }


        /// <summary>
        /// Copies only each source link's ComponentType code into a new link on the destination;
        /// every other link field keeps the new component's defaults. Each Add result is
        /// accumulated, so one failed add shows in the returned result. The base class's
        /// DuplicateCollections runs after the link loop.
        /// </summary>
        protected override Result DuplicateCollections(IAsset oDestAsset, IAsset oSrcAsset)
        {
            Result result = Result.Success;

            foreach (IIWLSLinkComponent oLinkSrc in ((IIndWasteLiftStation)oSrcAsset).IWLSLinkComponents)
            {
                var oLinkDest = (IIWLSLinkComponent)NewComponent("Welririx.AssetManagement.IndWaste.IWLSLinkComponent");

                oLinkDest.ComponentType.Code = oLinkSrc.ComponentType.Code;

                result += ((IIndWasteLiftStation)oDestAsset).IWLSLinkComponents.Add(oLinkDest);
            }

            result += base.DuplicateCollections(oDestAsset, oSrcAsset);

            return result;
        }

        /// <summary>
        /// The lift station component is added under m_ASSET only when the base defaults succeed,
        /// with recursive collection processing on and AutoLoad off.
        /// </summary>
        protected override Result SetDefaultValues()
        {

            Result result = base.SetDefaultValues();

            if (result.IsSuccess)
            {
                var comp = (IIndWasteLiftStation)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteLiftStation");
                comp.ProcessCollectionsRecursively = true;
                comp.AutoLoad = false;
                CompList.Add(comp, m_ASSET);
            }

            return result;
        }

        /// <summary>
        /// Two drop-downs get VOLUME units and three get LENGTH units. Each load result is combined
        /// into the return value together with the base InitialLoad called with 80.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            SetViewTabTitle(GetLocalString("CreateAssetTitle"));

            result += LoadUOMDropDownBox("ddbVolumeUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbWWElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbOVElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbPumpSizeUOM", "LENGTH");


            return result + base.InitialLoad(80);
        }

        /// <summary>
        /// Returns Success without advancing when page validation fails or no component is
        /// registered. When the ID is taken, the message goes on EBUnitID and the base step never
        /// runs.
        /// </summary>
        public override Result OnNextFromCreateAsset()
        {
            Result result = Result.Success;

            if (ValidatePageControls())
            {
                var oIndWasteLiftStation = (IIndWasteLiftStation)CompList.GetByID(m_ASSET);

                if (oIndWasteLiftStation != null)
                {
                    // Take care of the check in the app as properties for the primary keys are not bound
                    if (DoesUnitIDExist(oIndWasteLiftStation.ID))
                    {
                        // Reset so that only the string-load result can carry a failure; the
                        // duplicate itself is reported through the validation message, not through
                        // the returned result.
                        result = Result.Success;
                        string strError = "";
                        result += LoadLocalString(ref strError, "IDExists");
                        SetValidationMessage("EBUnitID", strError);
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
        /// Finishes the wizard only when page controls validate and child applets return a success
        /// whose severity is Information. After AddAsset succeeds, associated assets are updated
        /// with the new AssetKey. Only when both succeed is the home page restored (skipped in a
        /// new window), the status applet opened and IsClean set. An exception opens an error box,
        /// and the result held before the throw is returned.
        /// </summary>
        public Result FinishRule()
        {
            Result result = Result.Success;

            try
            {
                if (ValidatePageControls())
                {
                    result = ValidateChildApplets();

                    // A success carrying any other severity ends the method here, so no asset is
                    // added.
                    if (result.IsSuccess && result.Severity == ResultSeverity.Information)
                    {
                        var comp = (IIndWasteLiftStation)CompList.GetByID(m_ASSET);

                        if (comp != null)
                        {
                            comp.ProcessCollectionsRecursively = true;

                            // Same check as OnNextFromCreateAsset, reported through a message box
                            // instead of a field validation message.
                            if (DoesUnitIDExist(comp.ID))
                            {
                                result = Result.Success;
                                string strError = "";
                                result += LoadLocalString(ref strError, "IDExists");
                                OpenMessageBox(strError);
                            }
                            else
                            {
                                result = comp.AddAsset();
                                if (result.IsSuccess)
                                {
                                    result += UpdateAssocAssets(comp.AssetKey);
                                }

                                if(result.IsSuccess)
                                { 
                                    if (!IsNewWindow)
                                    {
                                        ReturnToHomePage();
                                    }
                                    // The status applet receives the new key both before and after
                                    // the info viewer applet's name, along with the success text
                                    // and the ID.
                                    int nKey = comp.AssetKey;
                                    string sID = comp.ID;
                                    string strSuccess = "";
                                    result += LoadLocalString(ref strSuccess, "SuccessAdded");
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, 
                                        true, nKey, strSuccess, sID, "Welririx.AssetManagement.IndWaste.IndWasteLiftStationInfoViewerApplet", nKey);
                                    IsClean = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }

            return result;
        }

        /// <summary>
        /// Handles a delete from the grid named by VContext.SourceID. Only the first DeletedKeys
        /// entry is used, compared as a string with each link's ComponentType.Code. The loop stops
        /// at the first successful Remove, so enumeration does not continue over the changed
        /// collection; a failed Remove moves on to later matches. With no match the result stays
        /// Success, and the grid's edits are then accepted and the grid refreshed.
        /// </summary>
        public Result DeleteGridData()
        {
            Result result = Result.Success;
            GridState grid = GetControlValue(VContext.SourceID) as GridState;
            // Always true here, so AcceptEdits runs whenever the removal step left the result
            // successful.
            bool bSaveGrid = true;

            if (grid != null)
            {
                ComponentCollection oComponents = (GetComponentProperty(grid.Bind) as ComponentCollection);

                if (oComponents != null)
                {
                    object key = grid.DeletedKeys[0];

                    foreach (IComponent comp in oComponents)
                    {
                        var link = (comp as IIWLSLinkComponent);

                        if (link.ComponentType.Code == key.ToString())
                        {
                            result = oComponents.Remove(comp);
                            if (result.IsSuccess)
                            {
                                break;
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        if (bSaveGrid)
                        {
                            result = grid.AcceptEdits();
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = grid.Refresh(true);
                    }
                }
                else
                {
                    // A missing collection or a missing grid ends the method with an error Result
                    // and leaves the grid untouched.
                    result = new Result(30136, ResultSeverity.Error, "Could not find component collection " + grid.Bind);
                }
            }
            else
            {
                result = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
            }

            return result;
        }

    }
}
