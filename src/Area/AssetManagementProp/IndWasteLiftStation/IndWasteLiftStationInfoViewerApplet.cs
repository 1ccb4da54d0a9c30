/*
 * Backs the information viewer for an existing industrial waste lift station. It registers a lift
 * station component under m_ASSET, loads it by key in InitView and opens the viewer page, then
 * fills tab pages, UOM drop-downs and the in/out mains grid. The overridden properties give the
 * base AssetInfoViewerApplet the applet names for creating service inspections, component
 * inspections and assets, and the viewer page path. Each Rule_ method fills one tab with its
 * control. Next and previous navigation reloads the mains grid afterwards. DefaultUpdateRule
 * guards saves against duplicate IDs, and DeleteGridData removes a link component from the bound
 * collection and, when one is stored, from storage.
 */
using System;

// required Welririx Assembly includes
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;


namespace Welririx.AssetManagement.IndWaste
{
    public class IndWasteLiftStationInfoViewerApplet : AssetInfoViewerApplet
    {
        #region Applet and Class Variables

        /// <summary>
        /// Shared CompList key: SetDefaultValues adds the component under it, and every other
        /// method fetches it back with GetByID.
        /// </summary>
        private const string m_ASSET = "IndWasteLiftStation";
        #endregion

        #region Overridable Page Variables

        /// <summary>
        /// Applet type names the base class uses for its create-service-inspection,
        /// create-component-inspection and create-asset actions.
        /// </summary>
        protected override string m_APP_CREATESERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCreateServiceInspApplet";
            }
        }

        protected override string m_APP_CREATECOMPINSP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCreateComponentInspectionApplet";
            }
        }

        protected override string m_APP_CREATEASSET
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IndWasteLiftStationApplet";
            }
        }

        /// <summary>
        /// Same path that InitView opens directly.
        /// </summary>
        protected override string m_PAGE_INFOVIEWER
        {
            get
            {
                return PagePath + "/IndWasteLiftStation/IndWasteLiftStationInfoViewer.aspx";
            }
        }

        #endregion

        #region Init and Update Rule functions

        /// <summary>
        /// Unlike the create applet, this adds the component even when the base defaults failed,
        /// and creates it for Context.CurrentUser. An exception opens an error box and the base
        /// result is returned.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = Result.Success;
            try
            {
                result = base.SetDefaultValues();

                CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteLiftStation", Context.CurrentUser), m_ASSET);
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return result;
        }


        /// <summary>
        /// InitInfoViewer runs before the key is cast, so the key is recorded even if the cast or
        /// the load fails afterwards. objKey must box an int; any other type throws
        /// InvalidCastException and ends in the error box. The viewer window opens only after a
        /// successful LoadByKey; otherwise a message box is shown and the load result returned.
        /// </summary>
        public override Result InitView(object objKey)
        {
            Result result = Result.Success;
            try
            {
                // update session's active key.
                InitInfoViewer(objKey, m_ASSET);

                // obtain the integer version of the key object
                var nAssetKey = (int)objKey;

                var oIndWasteLiftStation = (IIndWasteLiftStation)CompList.GetByID(m_ASSET);
                // load the asset object representing the item on this page
                oIndWasteLiftStation.AssetKey = nAssetKey;
                result = oIndWasteLiftStation.LoadByKey();

                if (result.IsSuccess)
                {
                    result = OpenWindow(PagePath + "/IndWasteLiftStation/IndWasteLiftStationInfoViewer.aspx", Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Industrial Waste lift station.");
                }
            }
            catch (Exception e)
            {
                OpenErrorBox(e);
            }
            return result;
        }
        #endregion

        #region Lifecycle Functions
        /// <summary>
        /// Sets each tab page's AppletId to this applet instance. Content is loaded here only for
        /// the tab whose Method is Rule_swpLocation, using the same control that Rule_swpLocation
        /// loads. A LoadContent result replaces the running result rather than adding to it. The
        /// base load with the asset key and 80 runs only when the component is registered.
        /// </summary>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;
            var tp = (TabPane)FindControl("TPViewer");
            if (tp != null)
            {
                foreach (TabPage tab in tp.Controls)
                {
                    tab.AppletId = VContext.InstanceId;
                    switch (tab.Method)
                    {
                        case "Rule_swpLocation":
                            result = tab.LoadContent(PagePath + "/IndWasteLiftStation/IWLSViewer_Location.ascx");
                            break;
                    }
                }
            }


            var comp = (IIndWasteLiftStation)CompList.GetByID(m_ASSET);

            if (comp != null)
            {
                result += base.InitialLoad(comp.AssetKey, 80);
            }

            return result;
        }

        /// <summary>
        /// Same five UOM drop-downs as the create applet, two with VOLUME and three with LENGTH
        /// units, followed by the base load for the given id.
        /// </summary>
        protected override Result InitialLoad(string id)
        {
            Result result = Result.Success;

            result += LoadUOMDropDownBox("ddbVolumeUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbWWElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbOVElevUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbCapacityUOM", "VOLUME");
            result += LoadUOMDropDownBox("ddbPumpSizeUOM", "LENGTH");

            return result + base.InitialLoad(id);
        }
        /// <summary>
        /// Base navigation runs first. The mains grid is reloaded only when a decorated
        /// gdInOutMains name exists, its GridState is present and the base call succeeded, so a
        /// failed move leaves the grid as it was.
        /// </summary>
        public override Result InfoNextButtonClicked(Object val, Boolean windowClosed)
        {
            Result result = Result.Success;

            result = base.InfoNextButtonClicked(val, windowClosed);

            string strInOutGrid = GetDecoratedName("gdInOutMains");
            if (strInOutGrid != null)
            {
                GridState grid = (GridState)GetControlValue(strInOutGrid);
                if (grid != null && result.IsSuccess)
                {
                    result += LoadInOutMainsGrid();
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors InfoNextButtonClicked for the previous direction, with the same three conditions
        /// before the grid reload.
        /// </summary>
        public override Result InfoPreviousButtonClicked(Object val, Boolean windowClosed)
        {
            Result result = Result.Success;

            result = base.InfoPreviousButtonClicked(val, windowClosed);

            string strInOutGrid = GetDecoratedName("gdInOutMains");
            if (strInOutGrid != null)
            {
                GridState grid = (GridState)GetControlValue(strInOutGrid);
                if (grid != null && result.IsSuccess)
                {
                    result += LoadInOutMainsGrid();
                }
            }

            return result;
        }

        /// <summary>
        /// Blocks the save when IsDuplicateID reports the ID in use: the message goes on EBUnitID
        /// and the string-load result is returned instead of a save. With no registered component
        /// nothing is saved and Success is returned. Exceptions open an error box.
        /// </summary>
        public override Result DefaultUpdateRule()
        {
            Result result = Result.Success;

            try
            {
                var oIndWasteLiftStation = (IIndWasteLiftStation)CompList.GetByID(m_ASSET);
                if (oIndWasteLiftStation != null)
                {
                    if (IsDuplicateID(oIndWasteLiftStation))
                    {
                        result = Result.Success;
                        string strError = "";
                        result += LoadLocalString(ref strError, "IDExists");
                        SetValidationMessage("EBUnitID", strError);
                    }
                    else
                    {
                        result = base.DefaultUpdateRule();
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
        /// Matches the same way as the create applet: the first DeletedKeys entry is compared as a
        /// string with each link's ComponentType.Code, and the first successful Remove ends the
        /// loop. After removal, a fresh link for this asset and type code is loaded and deleted
        /// with DeleteLinkComponent only when a stored row is found. A link that was never saved is
        /// therefore only dropped from the collection.
        /// </summary>
        public Result DeleteGridData()
        {
            Result result = Result.Success;
            GridState grid = GetControlValue(VContext.SourceID) as GridState;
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
                        var oIndWasteLiftStation = (IIndWasteLiftStation)CompList.GetByID(m_ASSET);

                        if (oIndWasteLiftStation != null)
                        {
                            var oLink = (IIWLSLinkComponent)NewComponent("Welririx.AssetManagement.IndWaste.IWLSLinkComponent", CurrentUser);
                            if (oLink != null)
                            {
                                oLink.Asset = oIndWasteLiftStation.Asset;
                                oLink.ComponentType.Code = key.ToString();
                                // IsNoDataFound here means no stored link matches, so
                                // DeleteLinkComponent is skipped.
                                result = oLink.Load();
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result = oLink.DeleteLinkComponent();
                                }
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
                        // The Refresh result is not folded into the returned value.
                        grid.Refresh(true);
                    }
                }
                else
                {
                    result = new Result(30136, ResultSeverity.Error, "Could not find component collection " + grid.Bind);
                }
            }
            else
            {
                result = new Result(30135, ResultSeverity.Error, "Could not find grid " + VContext.SourceID);
            }

            return result;
        }
        #endregion

        #region Tab Rules
        /// <summary>
        /// Every tab rule passes the triggering control's ID, the first key cast to string and the
        /// tab's control path to FillTab, so keys must hold at least one string.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_Location.ascx");
            return result;
        }

        public Result Rule_swpStructural(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_Structural.ascx");
            return result;
        }

        /// <summary>
        /// Loads the safety message collection after the tab is filled, combining both results.
        /// </summary>
        public Result Rule_swpAssociated(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_Associated.ascx");
            result += LoadSafetyMessageCollection();
            return result;
        }

        /// <summary>
        /// Builds the mains rows once the tab's control has been filled.
        /// </summary>
        public Result Rule_swpInOutMains(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_InOutMains.ascx");
            result += LoadInOutMainsGrid();
            return result;
        }

        public Result Rule_swpAttach(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_Attachment.ascx");
            return result;
        }

        public Result Rule_swpComments(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_Comments.ascx");
            return result;
        }

        public Result Rule_swpComponents(params object[] keys)
        {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteLiftStation/IWLSViewer_Components.ascx");
            return result;
        }

        #endregion

        #region Class Functions

        /// <summary>
        /// Builds the mains rows for this asset from two loads: mains whose UnitID2Asset is
        /// m_AssetKey and mains whose UnitIDAsset is m_AssetKey. CopyFrom brings the first set into
        /// the second collection, which is the one iterated. Rows go straight into the Grid control
        /// when FindControl finds it; otherwise they go into the GridState found by name, which is
        /// cleared first. Each row is keyed by the main's AssetKey and skipped if AddRow returns
        /// null or empty. Once any cell is written, the returned result is that of the last
        /// SetCellData call and replaces the load results.
        /// </summary>
        protected Result LoadInOutMainsGrid()
        {
            Result result = Result.Success;

            var oIndWasteMainCollectionUnitIDToAsset = (IIndWasteMainCollection)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMainCollection");
            var oIndWasteMainCollectionUnitID2ToAsset = (IIndWasteMainCollection)NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMainCollection");

            if (oIndWasteMainCollectionUnitIDToAsset != null)
            {

                oIndWasteMainCollectionUnitID2ToAsset.UnitID2Asset = m_AssetKey;
                result += oIndWasteMainCollectionUnitID2ToAsset.Load();

                oIndWasteMainCollectionUnitIDToAsset.UnitIDAsset = m_AssetKey;
                result += oIndWasteMainCollectionUnitIDToAsset.Load();

                result += oIndWasteMainCollectionUnitIDToAsset.CopyFrom(oIndWasteMainCollectionUnitID2ToAsset);

                Grid grid = (Grid)FindControl("gdInOutMains");
                if (grid != null)
                {
                    foreach (IIndWasteMain oIndWasteMain in oIndWasteMainCollectionUnitIDToAsset)
                    {
                        string br = "";
                        br = grid.AddRow(oIndWasteMain.AssetKey);
                        if ((br != null) && (br.Length > 0))
                        {
                            result = grid.SetCellData(br, "gcFromType", oIndWasteMain.UnitIDType.Description);
                            result = grid.SetCellData(br, "gcFromID", oIndWasteMain.UnitIDAsset.ID);
                            result = grid.SetCellData(br, "gcToType", oIndWasteMain.UnitID2Type.Description);
                            result = grid.SetCellData(br, "gcToID", oIndWasteMain.UnitID2Asset.ID);
                            result = grid.SetCellData(br, "gcParallelLineNumber", oIndWasteMain.ParallelLineNumber);
                            result = grid.SetCellData(br, "gcDiameter", oIndWasteMain.PipeDiameter);
                            result = grid.SetCellData(br, "gcMaterial", oIndWasteMain.PipeMaterial);
                            result = grid.SetCellData(br, "gcDescription", oIndWasteMain.UnitDesc);
                            result = grid.SetCellData(br, "gcQualifier", oIndWasteMain.AddressQualifier);
                            result = grid.SetCellData(br, "gcAssetsKey", oIndWasteMain.AssetKey);
                            // A main whose UnitIDAsset is this asset is listed as Out with
                            // DirectionFromUpstream's code; any other main is listed as In with
                            // DirectionFromDownstream's code. Example: station key 42, main from
                            // 42 to unit 7 → Out; main from 7 to 42 → In.
                            if (oIndWasteMain.UnitIDAsset.AssetKey == m_AssetKey)
                            {
                                result = grid.SetCellData(br, "gcInOut", "Out");
                                result = grid.SetCellData(br, "gcDirection", oIndWasteMain.DirectionFromUpstream.Code);
                            }
                            else
                            {
                                result = grid.SetCellData(br, "gcInOut", "In");
                                result = grid.SetCellData(br, "gcDirection", oIndWasteMain.DirectionFromDownstream.Code);
                            }
                        }
                    }
                }
                else
                {
                    // Used when the Grid control is not on the page. The state is found by a name
                    // containing gdInOutMains and cleared before rows are added, so reloading
                    // after navigation starts from an empty grid.
                    GridState grid1 = (GridState)GetControlValueContaining("gdInOutMains");
                    if (grid1 != null)
                    {
                        grid1.ClearData();
                        foreach (IIndWasteMain oIndWasteMain in oIndWasteMainCollectionUnitIDToAsset)
                        {
                            string br = "";
                            br = grid1.AddRow(oIndWasteMain.AssetKey);
                            if ((br != null) && (br.Length > 0))
                            {
                                result = grid1.SetCellData(br, "gcFromType", oIndWasteMain.UnitIDType.Description);
                                result = grid1.SetCellData(br, "gcFromID", oIndWasteMain.UnitIDAsset.ID);
                                result = grid1.SetCellData(br, "gcToType", oIndWasteMain.UnitID2Type.Description);
                                result = grid1.SetCellData(br, "gcToID", oIndWasteMain.UnitID2Asset.ID);
                                result = grid1.SetCellData(br, "gcParallelLineNumber", oIndWasteMain.ParallelLineNumber);
                                result = grid1.SetCellData(br, "gcDiameter", oIndWasteMain.PipeDiameter);
                                result = grid1.SetCellData(br, "gcMaterial", oIndWasteMain.PipeMaterial);
                                result = grid1.SetCellData(br, "gcDescription", oIndWasteMain.UnitDesc);
                                result = grid1.SetCellData(br, "gcQualifier", oIndWasteMain.AddressQualifier);
                                result = grid1.SetCellData(br, "gcAssetsKey", oIndWasteMain.AssetKey);
                                if (oIndWasteMain.UnitIDAsset.AssetKey == m_AssetKey)
                                {
                                    result = grid1.SetCellData(br, "gcInOut", "Out");
                                    result = grid1.SetCellData(br, "gcDirection", oIndWasteMain.DirectionFromUpstream.Code);
                                }
                                else
                                {
                                    result = grid1.SetCellData(br, "gcInOut", "In");
                                    result = grid1.SetCellData(br, "gcDirection", oIndWasteMain.DirectionFromDownstream.Code);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion
    }
}
