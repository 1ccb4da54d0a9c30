namespace Welririx.AssetManagement.IndWaste {
    using System;
    using System.Data;
    using System.Web.UI;
    using Welririx.Core;
    using Welririx.Core.Collections;
    using Welririx.Core.Rules;
    using Welririx.Core.Startup;
    using Welririx.Core.Business;
    using Welririx.Core.Security;
    using Welririx.Core.Discovery;
    using Welririx.Core.Shared;
    using Welririx.Core.Reports;
    using Welririx.Data;
    using Welririx.UI.Web;
    using Welririx.UI.Web.Controls;
    using Welririx.UI.Web.Events;
    using Welririx.Common.Utility;
    using Welririx.Common;
    using Welririx.AssetManagement;

    #pragma warning disable 1591 // disable warning that structure elements have no documentation
    /// <summary>
    /// This class handles the general initialization of the asset info viewer.
    /// </summary>
    public class IndWasteBackflowInfoViewerApplet : Welririx.AssetManagement.AssetInfoViewerApplet {
        /// <summary>
        /// The constant used to identify the asset component within m_CompList.
        /// </summary>
        private const string m_ASSET = "IndWasteBackflowPreventer";


        /// <summary>
        /// The applet used to create a new service inspection.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {get{return "Welririx.AssetManagement.IndWaste.IWBFCreateServiceInspApplet";}}
        /// <summary>
        /// The applet used to create a new asset.
        /// </summary>
        protected override string m_APP_CREATEASSET
        {get{return "Welririx.AssetManagement.IndWaste.IndWasteBackflowApplet";}}

        /// <summary>
        /// Must match the path opened in InitView. Both are built from PagePath.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {get {return base.PagePath + "/IndWasteBackflow/IndWasteBackflowInfoViewer.aspx";}}

        /// <summary>
		/// Rule to add the Industrial Waste Backflow Preventer component to the component list.
		/// </summary>
		/// <returns>Result object</returns>
		override protected Result SetDefaultValues() {

		    // If anything after the base call throws, r keeps the base result and an error box is
		    // shown.
		    Result r = Result.Success;
		    try {

		        // First call the base class
		        r = base.SetDefaultValues();
                
                // Created with Context.CurrentUser, whereas IndWasteBackflowApplet creates its
                // component without a user argument.
                CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteBackflowPreventer",
                    Context.CurrentUser), m_ASSET);
                

            } catch (Exception e) {
		        // Open Error Box on error.
		        OpenErrorBox(e);
		    }
            return r;

		}

        /// <summary>
        /// Rule to load the InfoViewer and call the correct tab.
        /// Called when the InfoViewer is opened to view and edit this asset.
        /// </summary>
        /// <param name="objKey">Unique id of Industrial Waste Backflow Preventer object.</param>
        /// <returns>Result object</returns>
        public override Result InitView(object objKey) {
            // Requires SetDefaultValues to have registered m_ASSET. If the lookup returns null,
            // the key assignment throws and the catch shows an error box.
            Result r = Result.Success;
            try {
                // Runs before the asset is fetched, with the same objKey and ID.
                base.InitInfoViewer(objKey, m_ASSET);

                int val = Converter.CastToInt(objKey);

                IIndWasteBackflowPreventer asset = (IIndWasteBackflowPreventer) CompList.GetByID(m_ASSET);
                asset.AssetKey = val;

                // The window opens only after the asset loads successfully. A failed load shows a
                // fixed English message and returns the failing Result.
                r = asset.LoadByKey();
                if (r.IsSuccess) {
                    r = OpenWindow(PagePath + "/IndWasteBackflow/IndWasteBackflowInfoViewer.aspx",Width,Height);
                }
                else {
                    OpenMessageBox("Could not open InfoViewer: failed to load Industrial waste backflow preventer.");
                }                    

            }
            catch (Exception e) {
                OpenErrorBox(e);
            }
            return r;
        }
        
 	    /// <summary>
 	    /// Each tab is stamped with the current instance ID. Only the Location tab is preloaded
 	    /// here; the others are left to their Rule_swp methods.
 	    /// </summary>
 	    protected override Result InitialLoad() {
			Result r = Result.Success;
			TabPane tp;
			if ((tp=(TabPane)FindControl("TPViewer"))!=null) {
				foreach (TabPage page in tp.Controls) {
					page.AppletId = Welririx.Core.Context.CurrentContext.InstanceId;                    
					switch (page.Method) {
						case "Rule_swpLocation":
							r = page.LoadContent("IndWasteBackflow/IWBFViewer_Location.ascx");
							break;
					}
				}
			}
			{
				// The asset is loaded only when the component is registered. 79 must match the
				// asset type used by the create applet.
				IIndWasteBackflowPreventer asset = (IIndWasteBackflowPreventer)CompList.GetByID(m_ASSET);
				if (asset!=null) {
					r += InitialLoad(asset.AssetKey, 79);
				}
				return r;
			}
		}	
    
 	    /// <summary>
 	    /// Loads the same LENGTH UOM list as IndWasteBackflowApplet.InitialLoad, and it does so
 	    /// before the base load.
 	    /// </summary>
 	    override protected Result InitialLoad(string id) {
			Result r = Result.Success;
			r += LoadUOMDropDownBox("ddbSizeUOM","LENGTH");
			r += base.InitialLoad(id);
			return r;
		}
			
        /// <summary>
        /// Rule to do check for duplicate IDs on a default update.
        /// </summary>
        /// <returns>Result object</returns>
        public override Result DefaultUpdateRule() {

            // On a duplicate ID the base update is skipped, the message goes to EBUnitID and r
            // reports Success.
            Result r =Result.Success;
            try {
                IIndWasteBackflowPreventer asset = (IIndWasteBackflowPreventer) CompList.GetByID(m_ASSET);
                if (asset!=null){
                    if (IsDuplicateID(asset)) {
                        r = Result.Success;
                        string msg="";
                        r += LoadLocalString(ref msg, "IDExists");	
                        SetValidationMessage("EBUnitID",msg);
                    }
                    else{
                        r = base.DefaultUpdateRule();
                    }
                }
            }
            catch (Exception e) {
                OpenErrorBox(e);
            }
            return r;
        }
		
        /// <summary>
        /// Rule to load Location details Page.
        /// </summary>
        /// <param name="keys">Array with single string.</param>
        /// <returns></returns>
        public Result Rule_swpLocation(params object[] keys) {
            // keys must hold at least one element and it must be a string. An empty array or
            // another type throws here, and nothing in these rules catches it. The same applies to
            // the other Rule_swp methods.
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/IndWasteBackflow/IWBFViewer_Location.ascx");
            return r;
        }
        /// <summary>
        /// Rule to load Structural details Page.
        /// </summary>
        /// <param name="keys">Array with single string.</param>
        /// <returns></returns>
        public Result Rule_swpStructural(params object[] keys) {
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/IndWasteBackflow/IWBFViewer_Structural.ascx");
            return r;
        }
        /// <summary>
        /// Rule to load Associated details Page.
        /// </summary>
        /// <param name="keys">Array with single string.</param>
        /// <returns></returns>
        public Result Rule_swpAssociated(params object[] keys) {
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/IndWasteBackflow/IWBFViewer_Associated.ascx");
            // After filling the Associated tab, the safety message collection is also loaded. Both
            // results are combined.
            r += LoadSafetyMessageCollection();
            return r;
        }
        /// <summary>
        /// Rule to load Attachment Page.
        /// </summary>
        /// <param name="keys">Array with single string.</param>
        /// <returns></returns>
        public Result Rule_swpAttach(params object[] keys) {
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/IndWasteBackflow/IWBFViewer_Attachment.ascx");
            return r;
        }
        /// <summary>
        /// Rule to load Comments Page.
        /// </summary>
        /// <param name="keys">Array with single string.</param>
        /// <returns></returns>
        public Result Rule_swpComments(params object[] keys) {
            Result r = Result.Success;
            r = FillTab(VContext.SourceID, (string) keys[0], PagePath + "/IndWasteBackflow/IWBFViewer_Comments.ascx");
            return r;
        }
        #pragma warning restore 1591 // restore warning that structure elements have no documentation
    }
 }
