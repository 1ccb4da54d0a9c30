/*
 * Drives the info viewer for an industrial waste main asset. SetDefaultValues registers the asset
 * business object as "IndWasteMain". InitView loads that object by key and opens the viewer page.
 * InitialLoad loads the location tab and passes the asset key to the base. Each tab rule fills its
 * tab with a user control, and the service connections grid is refilled on that tab and after
 * next/previous navigation. DefaultUpdateRule copies unit ID data onto the asset and skips the
 * save when the ID is a duplicate.
 */
namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.UI.Web.Controls;
    using System;
    using System.Web;
    using System.Web.SessionState;

    /// <summary>
    /// Summary description for IndWasteMainInfoViewerApplet.
    /// </summary>
    public class IndWasteMainInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// CompList ID of the asset component. SetDefaultValues adds it, and InitView, InitialLoad
        /// and DefaultUpdateRule fetch it by this ID.
        /// </summary>
        private const string m_ASSET = "IndWasteMain";

        /// <summary>
        /// Applet names the base class uses to create service and condition inspections and the
        /// asset itself.
        /// </summary>
        protected override string m_APP_CREATESERVINSP 
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNCreateServiceInspApplet"; }
        }
        protected override string m_APP_CREATECONDINSP 
        { 
            get{ return "Welririx.AssetManagement.IndWaste.IWMNCreateConditionInspectionApplet";} 
        }
        protected override string m_APP_CREATEASSET
        {
            get { return "Welririx.AssetManagement.IndWaste.IndWasteMainApplet"; }
        }
        
        /// <summary>
        /// Same path that InitView builds inline when it opens the window.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get { return PagePath + @"/IndWasteMain/IndWasteMainInfoViewer.aspx"; }
        }

        protected override Result SetDefaultValues() 
        {
            Result result = Result.Success;

            	try 
			{
			result = base.SetDefaultValues();

			// A new component is created for the current user on each call.
			CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMain", Context.CurrentUser), m_ASSET);				
			}            
			catch(Exception ex)
			{
				// If the base call or the Add throws, the error box is shown and result may still
				// be Success.
				OpenErrorBox(ex);
			}
			
			return result;
        }

        public override Result InitView(object objKey)
        {
            Result result = Result.Success;

        		try 
			{
			// A null or non-int objKey throws at the cast below, after this call has run. The
			// catch then shows the error and returns Success.
			InitInfoViewer(objKey, m_ASSET);

			int key = (int) objKey;

			// Depends on SetDefaultValues having registered m_ASSET first.
			IIndWasteMain al_IndWasteMain = (IIndWasteMain) CompList.GetByID(m_ASSET);

			al_IndWasteMain.AssetKey = key;
			// The window opens only if the load by key succeeds. On failure a message is shown and
			// the failed result is returned.
			result = al_IndWasteMain.LoadByKey();

			if (result.IsSuccess)
			{
				result = OpenWindow(PagePath + @"/IndWasteMain/IndWasteMainInfoViewer.aspx", Width, Height);
			}
			else
			{

				OpenMessageBox("Could not open InfoViewer: failed to load Industrial Waste Main.");
			}
			}
			catch(Exception ex)
			{
				OpenErrorBox(ex);
			}
			
			
			return result;         
        }

        protected override Result InitialLoad() 
        {
			Result result = Result.Success;

            	try
			{
			// If TPViewer is not found, no tab content is loaded here, but the asset's initial
			// load below still runs.
			TabPane al_tabPane = (TabPane) this.FindControl("TPViewer");

			if (al_tabPane != null)
			{
				foreach (TabPage al_tabPage in al_tabPane.Controls)
				{					
					// Every tab is tagged with this applet's instance ID. Only a tab whose Method
					// is "Rule_swpLocation" gets content at this point.
					al_tabPage.AppletId = Context.InstanceId;
					switch(al_tabPage.Method)
					{
						case "Rule_swpLocation":							
						{
							// The result is assigned rather than added. With several matching
							// tabs, only the last load's result survives before the base call adds
							// to it.
							result = al_tabPage.LoadContent(PagePath + @"/IndWasteMain/IWMNViewer_Location.ascx");
							break;
						}
					}
				}
			}

			BusinessObject al_businessObj = (BusinessObject) CompList.GetByID(m_ASSET);

			// If the asset was never registered, the keyed base InitialLoad is skipped.
			if (al_businessObj !=null)
			{
				IIndWasteMain al_IndWasteMain = (IIndWasteMain) al_businessObj;
				// The overload that takes the asset key and posting schema adds its result to the
				// tab-loading result.
				result += InitialLoad(al_IndWasteMain.AssetKey, (int)PostingSchema.INDWASTE);
			}


			
			return result;
			}
			catch(Exception ex)
			{
				OpenErrorBox(ex);
			}

			// Reached only after an exception, returning whatever result held when it was thrown.
			return result;
        }
			
		/// <summary>
		/// Fills every length unit-of-measure drop-down with "LENGTH" units before the base load.
		/// Each outcome is accumulated through Result's + operator.
		/// </summary>
		protected override Result InitialLoad(string id)
        {
            	Result result = Result.Success;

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

			// The base load runs after all drop-downs are filled.
			result += base.InitialLoad(id);
            			
			return result;
		}

        /// <summary>
        /// After the base moves to the next record, the service connections grid is reloaded only
        /// when its name and saved state exist and the base succeeded.
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            	Result result  = Result.Success;

            	result  = base.InfoNextButtonClicked(val, windowClosed);
            	
            	// Load Grid
			string gridName = GetDecoratedName("gdServiceConnections");
			// A null decorated name skips the reload.
			if (gridName != null)
			{
				GridState gridState = (GridState)GetControlValue(gridName);
				if ((gridState != null) && result.IsSuccess)
				{
					result += LoadServiceConnectionsGrid();
				}
			}

			return result;
		}

		/// <summary>
		/// Mirrors InfoNextButtonClicked for the previous record.
		/// </summary>
		public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            	Result result  = Result.Success;
		
            	result  = base.InfoPreviousButtonClicked(val, windowClosed);
            	
            	// Load Grid
			string gridName = GetDecoratedName("gdServiceConnections");
			if (gridName != null)
			{
				GridState gridState = (GridState)GetControlValue(gridName);
				if ((gridState != null) && result.IsSuccess)
				{
					result += LoadServiceConnectionsGrid();
				}
			}

			return result;
		}

        /// <summary>
        /// Validates child applets, copies unit asset types, assets and IDs onto the asset, then
        /// saves through the base unless the ID already exists.
        /// </summary>
        public override Result DefaultUpdateRule() 
        {
        	Result result = Result.Success;

			try
			{
			result = ValidateChildApplets();

			if (result.IsSuccess)
			{
				IIndWasteMain al_IndWasteMain = (IIndWasteMain) CompList.GetByID(m_ASSET);

				if (al_IndWasteMain != null)
				{
					// UnitIDAsset and UnitID2Asset are read without null checks. A null unit asset
					// throws, and the exception ends in the error box.
					al_IndWasteMain.UnitIDType = al_IndWasteMain.UnitIDAsset.AssetType;
					al_IndWasteMain.UnitIDAsset = al_IndWasteMain.UnitIDAsset;

					al_IndWasteMain.UnitID2Type = al_IndWasteMain.UnitID2Asset.AssetType;
					al_IndWasteMain.UnitID2Asset = al_IndWasteMain.UnitID2Asset;

					// ID and ID2 are taken from the unit assets so the duplicate check sees the
					// current values.
					al_IndWasteMain.ID = al_IndWasteMain.UnitIDAsset.ID;
					al_IndWasteMain.ID2 = al_IndWasteMain.UnitID2Asset.ID;

				    
					if (IsDuplicateID(al_IndWasteMain))
					{
						// Reset to Success so a duplicate ID is reported by message box, not by a
						// failed result. The base update is not called.
						result = Result.Success;
					
						string errString = "";
						// "IDExists" is the key of the localized message text shown to the user.
						result += LoadLocalString(ref errString, "IDExists");
        				OpenMessageBox(errString);
					}
					else
					{
						result = base.DefaultUpdateRule();
					}
				}
			}
			}
			catch(Exception ex)
			{
				OpenErrorBox(ex);
			}
			
		
			return result;	
			
		}

        /// <summary>
        /// Each Rule_swp method fills the tab identified by keys[0] with one IWMNViewer user
        /// control. These methods have no try block, so an empty keys array or a non-string first
        /// key throws to the caller.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + @"/IndWasteMain/IWMNViewer_Location.ascx");
            
            return result;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + @"/IndWasteMain/IWMNViewer_Structural.ascx");
            
            return result;
        }

        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + @"/IndWasteMain/IWMNViewer_Associated.ascx");

            // Also loads the safety message collection for this tab and adds its result to the
            // fill result.
            result += LoadSafetyMessageCollection();
            return result;
        }

        public Result Rule_swpServiceConnections(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + @"/IndWasteMain/IWMNViewer_ServiceConnections.ascx");

            // The grid is filled right after its tab's control is loaded.
            result += LoadServiceConnectionsGrid();

            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + @"/IndWasteMain/IWMNViewer_Attachment.ascx");
            
            return result;
        } 

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string) keys[0], PagePath + @"/IndWasteMain/IWMNViewer_Comments.ascx");
            
            return result;
        }

        /// <summary>
        /// Clears any saved grid state, loads service lines for m_AssetKey, and writes one row per
        /// line whose main line matches. The rows go into the Grid control if it is found, or into
        /// its saved GridState otherwise.
        /// </summary>
        protected Result LoadServiceConnectionsGrid()
        {
            Result result = Result.Success;

            // Clear Data from gridState
            string gridStateName = GetDecoratedName("gdServiceConnections");

            if (gridStateName != null)
            {
                GridState gridState = (GridState)GetControlValue(gridStateName);

                if (gridState != null)
                {
                    // Clearing first keeps rows from an earlier load from being added a second
                    // time.
                    gridState.ClearData();
                }
            }

            // Unlike SetDefaultValues, this call to NewComponent passes no user.
            IIndWasteServiceLineCollection cl_serviceConnections = (IIndWasteServiceLineCollection)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteServiceLineCollection");

            if (cl_serviceConnections != null)
            {
                Grid gd_gridTo = (Grid)FindControl("gdServiceConnections");

                if (gd_gridTo != null)
                {
                    // The MainLine filter is set before Load, and rows are still checked against
                    // m_AssetKey in the loop.
                    cl_serviceConnections.MainLine = m_AssetKey;

                    // The Load result is added, but each SetCellData below assigns result. When
                    // rows are written, only the last cell write's outcome remains.
                    result += cl_serviceConnections.Load();

                    if (cl_serviceConnections.Count > 0)
                    {
                        foreach (IIndWasteServiceLine sl in cl_serviceConnections)
                        {
                            string rowKey = "";

                            // A returned line whose main line key differs adds no row. For
                            // example, a line with main key 12 is skipped when m_AssetKey is 15.
                            if (sl.MainLine.AssetKey == m_AssetKey)
                            {
                                // A null or empty row key from AddRow means no row was added, and
                                // its cells are skipped.
                                rowKey = gd_gridTo.AddRow(sl.AssetKey);

                                if (rowKey != null && rowKey.Length > 0)
                                {
                                    result = gd_gridTo.SetCellData(rowKey, "gcSLID", sl.ID);
                                    result = gd_gridTo.SetCellData(rowKey, "gcDiam", sl.Diameter);
                                    result = gd_gridTo.SetCellData(rowKey, "gcTapDist", sl.TapDistance);
                                    result = gd_gridTo.SetCellData(rowKey, "gcTapDistFrom", sl.TapFrom);
                                    result = gd_gridTo.SetCellData(rowKey, "gcQualifier", sl.AddressQualifier);
                                    result = gd_gridTo.SetCellData(rowKey, "gcAssetsKey", sl.AssetKey);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Fallback when no Grid control is found: the same rows are written into the
                    // saved GridState instead.
                    gridStateName = GetDecoratedName("gdServiceConnections");

                    if (gridStateName != null)
                    {
                        GridState gridState = (GridState)GetControlValue(gridStateName);

                        if (gridState != null)
                        {
                            gridState.ClearData();

                            cl_serviceConnections.MainLine = m_AssetKey;

                            result += cl_serviceConnections.Load();

                            if (cl_serviceConnections.Count > 0)
                            {
                                foreach (IIndWasteServiceLine sl in cl_serviceConnections)
                                {
                                    string rowKey = "";

                                    if (sl.MainLine.AssetKey == m_AssetKey)
                                    {
                                        rowKey = gridState.AddRow(sl.AssetKey);

                                        if (rowKey != null && rowKey.Length > 0)
                                        {
                                            result = gridState.SetCellData(rowKey, "gcSLID", sl.ID);
                                            result = gridState.SetCellData(rowKey, "gcDiam", sl.Diameter);
                                            result = gridState.SetCellData(rowKey, "gcTapDist", sl.TapDistance);
                                            result = gridState.SetCellData(rowKey, "gcTapDistFrom", sl.TapFrom);
                                            result = gridState.SetCellData(rowKey, "gcQualifier", sl.AddressQualifier);
                                            result = gridState.SetCellData(rowKey, "gcAssetsKey", sl.AssetKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Success if the Load succeeded and no row was written; otherwise the Load result or
            // the last cell write's outcome.
            return result;
        }
    }
}
