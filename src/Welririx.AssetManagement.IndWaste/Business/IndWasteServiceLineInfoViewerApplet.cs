/*
 * Runs the info viewer for an existing industrial waste service line. SetDefaultValues registers
 * the service-line component under "IndWasteServiceLine". InitView loads that component by asset
 * key and opens the viewer page. InitialLoad then binds the page's tabs to this applet, fills the
 * location and structural tabs, and loads the asset data and unit lists. The other tabs are filled
 * when their Rule_swp methods run. DefaultUpdateRule blocks saving a unit ID that is already in
 * use.
 */
using System;
using System.Data.Odbc;
using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;


namespace Welririx.AssetManagement.IndWaste
{
	#region Summary
	/// IndWasteServiceLineInfoViewerApplt
	#endregion Summary

	public class IndWasteServiceLineInfoViewerApplet : AssetInfoViewerApplet
	{
		#region Accessors
        //The resource identifier for this asset type must match the name of the corresponding
        //asset class defined in AMWS.
        private const string m_ASSET = "IndWasteServiceLine";

        /// <summary>
        /// These are the applets the base class opens to create inspections or a new asset of this
        /// type.
        /// </summary>
        protected override string m_APP_CREATESERVINSP { get { return "Welririx.AssetManagement.IndWaste.IWSLCreateServiceInspApplet"; } }
        protected override string m_APP_CREATECONDINSP { get { return "Welririx.AssetManagement.IndWaste.IWSLCreateConditionInspectionApplet"; } }
        protected override string m_APP_CREATEASSET { get { return "Welririx.AssetManagement.IndWaste.IndWasteServiceLineApplet"; } }

        protected override string m_PAGE_INFOVIEWER 
        {
            // This is the same page path that InitView opens.
            get { return this.PagePath + "/IndWasteServiceLine/IndWasteServiceLineInfoViewer.aspx"; } 
        }

        protected override Result SetDefaultValues()
        {
            // Exceptions are shown in an error box and not rethrown. result then holds whatever
            // was assigned before the throw.
            Result result = Result.Success;
            try
            {      
                result = base.SetDefaultValues();
                CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLine", this.Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return result;

        }
        #endregion

        #region Rules

        /// <summary>
        /// objKey must be a boxed int asset key, or the cast throws and the catch shows an error
        /// box. InitInfoViewer runs first. The component from CompList then gets the key and loads
        /// itself. The window opens only when the load succeeds; otherwise a message box appears
        /// and the failed result is returned.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;
            try
            {
                InitInfoViewer(objKey, m_ASSET);

                int iKey = (int)objKey;
                IIndWasteServiceLine comp = (IIndWasteServiceLine)CompList.GetByID(m_ASSET);
                comp.AssetKey = iKey;
                
                result = comp.LoadByKey();

                if (result.IsSuccess)
                {
                    result = this.OpenWindow(this.PagePath + "/IndWasteServiceLine/IndWasteServiceLineInfoViewer.aspx", Width, Height);
                }
                else
                {
                    this.OpenMessageBox("Could not open InfoViewer: failed to load Industrial Waste service line.");
                }
            }
            catch (Exception exc)
            {
                OpenErrorBox(exc);
            }
            return result;
        }

        protected override Result InitialLoad() 
        {
            Result result = Result.Success;
            
            // If the page has no TPViewer, tab setup is skipped but the asset data below still
            // loads.
            TabPane Viewer = (TabPane)this.FindControl("TPViewer");
            
            if (Viewer != null)
            {
                // foreach casts every child of TPViewer to TabPage, so any other control type
                // there throws.
                foreach (TabPage tab in Viewer.Controls)
                {
                    tab.AppletId = VContext.InstanceId;
                    // Only the location and structural tabs get content at this point. Tabs with
                    // any other Method keep none until their Rule_swp handler runs.
                    switch (tab.Method)
                    {
                        case "Rule_swpLocation":
                            result += tab.LoadContent(this.PagePath + "/IndWasteServiceLine/IWSLViewer_Location.ascx");
                            break;
                        case "Rule_swpStructural":
                            result += tab.LoadContent(this.PagePath + "/IndWasteServiceLine/IWSLViewer_Structural.ascx");
                            break;
                        default:
                            break;
                    }
                    
                }
               
            }

            IIndWasteServiceLine comp = (IIndWasteServiceLine)CompList.GetByID(m_ASSET);
            if (comp != null)
            {
                // This calls the base two-argument overload with the asset key and type, not the
                // string overload below.
                result = result + this.InitialLoad(comp.AssetKey, GetAssetTypeValue());
            }
          
            return result;
        }

        /// <summary>
        /// Loads the same four LENGTH unit lists as the create applet, then passes the ID to the
        /// base overload.
        /// </summary>
        protected override Result InitialLoad(string id 
    )
        {
            Result result = Result.Success;

            // Load IndWasteServiceLine drop down box //
            result = result + this.LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
            result = result + this.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
            result = result + this.LoadUOMDropDownBox("ddbPropUOM", "LENGTH");
            result = result + this.LoadUOMDropDownBox("ddbDistanceUOM", "LENGTH");
            return result + base.InitialLoad(id);
        }

        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;
            try
            {
                IIndWasteServiceLine comp = (IIndWasteServiceLine)CompList.GetByID(m_ASSET);
                if (comp != null)
                {
                    // For ID update only, check if ID exists first
                    if (this.IsDuplicateID(comp))
                    {

                        // For a duplicate ID, the message goes on EBUnitID and
                        // base.DefaultUpdateRule does not run, so no update is made.
                        result = Result.Success;
                        string Message = "";
                        result += LoadLocalString(ref Message, "IDExists", new string[0]);
                        SetValidationMessage("EBUnitID", Message);
                        
                    }
                    else
                    {
                        result = base.DefaultUpdateRule();
                    }
                }
              
            }
            catch (Exception exc)
            {
                OpenErrorBox(exc);
            }
            return result;
        }
        
        /// <summary>
        /// Each Rule_swp method reads keys[0] as a string tab key. With no keys the index throws,
        /// and these methods have no catch. FillTab receives the VContext source ID, that key and
        /// the tab's user control path.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(VContext.SourceID, (string)(keys[0]), (this.PagePath + "/IndWasteServiceLine/IWSLViewer_Location.ascx"));
            return result;
        }
        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(VContext.SourceID, (string)(keys[0]), (this.PagePath + "/IndWasteServiceLine/IWSLViewer_Structural.ascx"));
            return result;
        }
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(VContext.SourceID, (string)(keys[0]), (this.PagePath + "/IndWasteServiceLine/IWSLViewer_Associated.ascx"));
            // The associated tab also loads the safety message collection, and that result is
            // combined with the fill result.
            result += this.LoadSafetyMessageCollection();
            return result;
        }
        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(VContext.SourceID, (string)(keys[0]), (this.PagePath + "/IndWasteServiceLine/IWSLViewer_Attachment.ascx"));
            return result;
        }

        
        /// <summary>
        /// The comments tab follows the same pattern, using IWSLViewer_Comments.ascx.
        /// </summary>
        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;

            result = this.FillTab(VContext.SourceID, (string)(keys[0]), (this.PagePath + "/IndWasteServiceLine/IWSLViewer_Comments.ascx"));
            return result;
        }
        #endregion // Rules
    }
}
