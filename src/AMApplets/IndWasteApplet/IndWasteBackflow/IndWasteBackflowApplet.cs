/*
 * Drives the create flow for a backflow preventer asset. SetDefaultValues puts an empty asset
 * component in CompList under m_ASSET, and the create page and its controls bind to it.
 * InitialLoad sets the title and fills the size unit drop-down. OnNextFromCreateAsset checks the
 * entered unit ID before moving on. FinishRule checks the ID again, adds the asset and its
 * associated assets, and then opens the status applet. Both steps rely on DoesUnitIDExist and on
 * the component being in CompList, so SetDefaultValues has to have succeeded first.
 */
namespace Welririx.AssetManagement.IndWaste{
    using System;
    using System.Data;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Rules;
    using Welririx.Core.Shared;
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    using Welririx.Configurator.Specification;
    using Welririx.Data;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    using Welririx.Common.Utility;
    using Welririx.Common;
    using Welririx.AssetManagement;
    using Welririx.Core.Monikers;
    using Welririx.Core.Discovery;

    #pragma warning disable 1591     // disable warning that structure elements have no documentation
    /// <summary>
    /// Asset applet for Industrial Waste Backflow Preventer
    /// </summary>
    public class IndWasteBackflowApplet : Welririx.AssetManagement.AssetManagementApplet {
        /// <summary>
        /// ID under which the asset component is stored in CompList and later fetched in
        /// OnNextFromCreateAsset and FinishRule. IndWasteBackflowInfoViewerApplet uses the same
        /// string.
        /// </summary>
        protected override string m_ASSET {
            get { return "IndWasteBackflowPreventer"; }
        }

        /// <summary>
        /// Page for the create form, relative to the base PagePath; it is
        /// CreateIndWasteBackflowAsset.aspx.
        /// </summary>
        public override string CreatePageURL {
            get{return base.PagePath + "/IndWasteBackflow/CreateIndWasteBackflowAsset.aspx";}
        }
        
        public override string AddPageURL {
            get{return base.PagePath + "/IndWasteBackflow/IndWasteBackflowAdd.aspx";}
        }
        
        /// <summary>
        /// Builds a new, separate asset component, so the one the user is editing in CompList is
        /// not touched.
        /// </summary>
        protected bool DoesUnitIDExist(string UnitID)
        {
            Result r = Result.Success;	
            IIndWasteBackflowPreventer IndWasteBackflowPreventer = (IIndWasteBackflowPreventer) NewComponent("Welririx.AssetManagement.IndWaste.IndWasteBackflowPreventer");
            IndWasteBackflowPreventer.ID = UnitID;
            r = IndWasteBackflowPreventer.LoadByID();
            // Any result other than "no data found" counts as existing. For example, an ID already
            // saved loads and returns true. An ID never saved returns no-data and gives false. A
            // load that fails for any other reason also returns true, which blocks the create.
            return !(r.IsNoDataFound);
        }
        
        /// <summary>
        /// The asset component is added only if the base defaults succeeded; otherwise CompList has
        /// no m_ASSET entry and the later rules find null.
        /// </summary>
        override protected Result SetDefaultValues() {
            Result r = base.SetDefaultValues();
            if(r.IsSuccess){
                IIndWasteBackflowPreventer IndWasteBackflowPreventer = (IIndWasteBackflowPreventer) NewComponent("Welririx.AssetManagement.IndWaste.IndWasteBackflowPreventer");
                // Has the component handle its child collections recursively, so associated
                // records are processed along with the asset.
                IndWasteBackflowPreventer.ProcessCollectionsRecursively = true;
                // Turns off automatic loading: a new asset has no database row to load from yet.
                IndWasteBackflowPreventer.AutoLoad = false;
                CompList.Add(IndWasteBackflowPreventer, m_ASSET);
            }
            return r;
        }
		/// <summary>
		/// The local string "CreateAssetTitle" becomes the tab title before the data loads.
		/// </summary>
		override protected Result InitialLoad() {
		    Result r = Result.Success;
		    SetViewTabTitle(GetLocalString("CreateAssetTitle"));

		    // Results are added together with +=, so a failure in the drop-down load still shows
		    // in the returned Result after the base load runs.
		    r += LoadUOMDropDownBox("ddbSizeUOM", "LENGTH");
		    // Same asset type code 79 as the inspection applets in this namespace.
		    r += base.InitialLoad(79);
			return r;
		}
		
	    /// <summary>
		/// Rule to perform task on the press of the Create Asset Actionbutton
		/// </summary>
		/// <returns>Result Object</returns>
		public override Result OnNextFromCreateAsset() {
		    // If the page controls do not validate or the asset is missing from CompList, this
		    // Success is what gets returned, and the step does not move forward.
		    Result r = Result.Success;
		    if (ValidatePageControls()){
                IIndWasteBackflowPreventer IndWasteBackflowPreventer = (IIndWasteBackflowPreventer) CompList.GetByID(m_ASSET);
                if (IndWasteBackflowPreventer!=null) {
                    // The ID is checked here so the user sees the duplicate before leaving the
                    // first step, not only at finish.
                    if (DoesUnitIDExist(IndWasteBackflowPreventer.ID)){
                        // Resets r to Success so the duplicate shows as a field message, not a
                        // failed Result. The base step is never called, so the form stays on the
                        // current step.
                        r = Result.Success;
                        string msg="";
                        r += LoadLocalString(ref msg, "IDExists");	
                        SetValidationMessage("EBUnitID",msg);
                    }
                    else {
		    			// The base class handles moving to the next step only when the ID is new.
		    			r = base.OnNextFromCreateAsset();
		    		}
		    	}
    		}
    		return r;
        }

        /// <summary>
        /// Add the Asset to the database.
        /// </summary>
        /// <returns>Result Object.</returns>
        public Result FinishRule() {
            // The whole rule is wrapped in a try block, so any exception appears in an error box
            // and the current r is returned.
            Result r = Result.Success;
            try {
                if (ValidatePageControls()){	
                    r = ValidateChildApplets();
                    // Requires both success and Success severity, so a child applet that returns a
                    // warning also stops the add.
                    if (r.IsSuccess && r.Severity == ResultSeverity.Success) {
                        IIndWasteBackflowPreventer IndWasteBackflowPreventer = (IIndWasteBackflowPreventer)CompList.GetByID(m_ASSET);
                        if (IndWasteBackflowPreventer != null) {
                            // The ID is checked again here because it may have been added since
                            // OnNextFromCreateAsset ran.
                            if (DoesUnitIDExist(IndWasteBackflowPreventer.ID)) {
                                r = Result.Success;
                                string msg="";
                                r += LoadLocalString(ref msg, "IDExists");	
                                // At finish the duplicate appears in a message box, not as a
                                // validation message on EBUnitID.
                                OpenMessageBox(msg);
                            }
                            else {
                                r = IndWasteBackflowPreventer.AddAsset();
                                if (r.IsSuccess) {
                                    // Associated assets are updated only after AddAsset has
                                    // produced the new AssetKey they point to.
                                    r += UpdateAssocAssets(IndWasteBackflowPreventer.AssetKey);
                                }
                                if (r.IsSuccess) {
                                    // The home page is returned to only when not in a new window.
                                    // The status applet below opens in both cases.
                                    if (!IsNewWindow)
                                        ReturnToHomePage();
                                    // open Status Page
                                    int assetkey = IndWasteBackflowPreventer.AssetKey;
                                    // Key, ID and message are read after the add so the status
                                    // applet gets the saved values.
                                    string id = IndWasteBackflowPreventer.ID;
                                    string msg="";
                                    r += LoadLocalString(ref msg,"SuccessAdded");

                                    // Opens the status applet with the new key, the "SuccessAdded"
                                    // message and the ID. It also passes the info viewer applet
                                    // and the key, so the status page can open the new asset's
                                    // info viewer.
                                    CallChildApplet("Welririx.AssetManagement.AssetManagementStatusApplet", null, 
                                        true, 
                                        assetkey, 
                                        msg,
                                        id, 
                                        "Welririx.AssetManagement.IndWaste.IndWasteBackflowInfoViewerApplet", 
                                        assetkey );
                                    // Marks the applet clean so leaving after a successful add
                                    // does not count as unsaved changes.
                                    IsClean = true;
                                }
                            }
                        }
                    }					
                }
            }
            catch (Exception ex) {
                // Exceptions are not rethrown; the caller gets the r set before the exception.
                OpenErrorBox(ex);
            }
            return r;
        }		
    }
    #pragma warning restore 1591     // restore warning that structure elements have no documentation
 }
