/*
 * Shows an existing industrial waste manhole in a tabbed info viewer and handles edits to it.
 * SetDefaultValues adds a manhole component to CompList under m_ASSET, and InitView, InitialLoad
 * and DefaultUpdateRule fetch it by that key. InitView loads it by asset key and opens the viewer
 * page; InitialLoad prepares the tabs and runs the base load with that key; DefaultUpdateRule
 * blocks saving a duplicate unit ID. Each Rule_swp method fills one tab from a user control, and
 * LoadInOutMainsGrid lists the mains linked to this manhole, rerun after the base next and
 * previous handlers.
 */
using System;

using System.ComponentModel;

using Welririx.UI.Web;
using Welririx.UI.Web.Applets;
using Welririx.UI.Web.Events;
using Welririx.UI.Web.Controls;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;


namespace Welririx.AssetManagement.IndWaste
{
	public class IndWasteManholeInfoViewerApplet : AssetInfoViewerApplet
    {
        /// <summary>
        /// Holds the same key string as the create applet's m_ASSET; here it is a constant used for
        /// CompList lookups and InitInfoViewer.
        /// </summary>
        const string m_ASSET = "IndWasteManhole";

        /// <summary>
        /// These are applet class names supplied to the base viewer; the asset creation one is
        /// IndWasteManholeApplet.
        /// </summary>
        protected override string m_APP_CREATESERVINSP {
            get { return "Welririx.AssetManagement.IndWaste.IWMHCreateServiceInspApplet"; }
        }
        protected override string m_APP_CREATEASSET {
			get{ return "Welririx.AssetManagement.IndWaste.IndWasteManholeApplet"; }
		}
		protected override string m_PAGE_INFOVIEWER {
			get{ return PagePath + "/IndWasteManhole/IndWasteManholeInfoViewer.aspx"; }
		}

		/// <summary>
		/// Unlike the create applet, this registers the component, created for the current user,
		/// whether or not the base defaults succeeded; an exception goes to an error box.
		/// </summary>
		protected override Result SetDefaultValues()
		{

			Result result = Result.Success;
			try
			{
				result = base.SetDefaultValues();
				CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteManhole", Context.CurrentUser), m_ASSET);
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}

			return result;
		}

		/// <summary>
		/// objKey must be a boxed int asset key: InitInfoViewer receives it first, then the
		/// registered manhole is loaded by that key. The viewer window opens only on a successful
		/// load; otherwise a message box is shown and the failed result is returned. A wrong key
		/// type throws at the cast and ends in the error box.
		/// </summary>
		public override Result InitView(object objKey){
			Result result = Result.Success;

			try{
				InitInfoViewer( objKey, m_ASSET);
                int rowKey = (int)objKey;
                IIndWasteManhole manhole = (IIndWasteManhole)CompList.GetByID(m_ASSET);
                manhole.AssetKey = rowKey;

                result = manhole.LoadByKey();
                if (result.IsSuccess)
                {
                    result = OpenWindow(m_PAGE_INFOVIEWER, Width, Height);
                }
                else
                {
                    OpenMessageBox("Could not open InfoViewer: failed to load Industrial Waste manhole.");
                }

			}catch(Exception e){
				OpenErrorBox(e);
			}
			return result;
		}

		/// <summary>
		/// Every child of TPViewer gets this applet's instance ID, and the tab whose Method is
		/// Rule_swpLocation gets the location control loaded at once, the same control
		/// Rule_swpLocation loads. The foreach casts each child to TabPage, so any other child type
		/// throws. Without a TPViewer the tabs are skipped but the data load still runs.
		/// </summary>
		override protected Result InitialLoad(){
			Result result = Result.Success;

            // find the control on the page that holds all the tabs.
            TabPane tpViewer = (TabPane)FindControl("TPViewer");

            if (tpViewer != null)
            {
                // iterate through each tab panel
			    foreach(TabPage page in tpViewer.Controls) {
                    page.AppletId = VContext.InstanceId;
				    switch(page.Method) {
					    case "Rule_swpLocation":
                            result = page.LoadContent(PagePath + "/IndWasteManhole/IWMHViewer_Location.ascx");
						    break;
				    }
			    }
            }

            IIndWasteManhole indWasteManhole = (IIndWasteManhole)CompList.GetByID(m_ASSET);
            if (indWasteManhole != null)
            {
                // This uses the AssetKey set in InitView, passing 82 as the create applet does;
                // with no registered component the data load is skipped and only the tab result is
                // returned.
                result += InitialLoad(indWasteManhole.AssetKey, 82);
            }
            return result;
		}

        /// <summary>
        /// Fills the same four LENGTH-unit drop-downs as the create applet before handing the ID to
        /// the base load, merging all outcomes with +=.
        /// </summary>
        protected override Result InitialLoad(string id)
        {

            Result result = Result.Success;

            result += LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbCoverDiamUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbBarlDiamUOM", "LENGTH");
            result += LoadUOMDropDownBox("ddbDistanceUOM", "LENGTH");

            result += base.InitialLoad(id);

            return result;
        }

        /// <summary>
        /// After the base handler, the in/out mains grid is rebuilt from m_AssetKey as it stands
        /// then, but only when the decorated grid name resolves, its value is a GridState, and the
        /// base call succeeded.
        /// </summary>
        public override Result InfoNextButtonClicked(object val, bool windowClosed)
        {
            Result result = Result.Success;

            result = base.InfoNextButtonClicked(val, windowClosed);

            string gridControlName = GetDecoratedName("gdInOutMains");

            if (gridControlName != null)
            {
                GridState grid = (GridState)GetControlValue(gridControlName);
                if (grid != null && result.IsSuccess)
                {
                    result += LoadInOutMainsGrid();
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors InfoNextButtonClicked for the previous button, with the same conditions for
        /// rebuilding the grid.
        /// </summary>
        public override Result InfoPreviousButtonClicked(object val, bool windowClosed)
        {
            Result result = Result.Success;

            result = base.InfoPreviousButtonClicked(val, windowClosed);

            string gridControlName = GetDecoratedName("gdInOutMains");

            if (gridControlName != null)
            {
                GridState grid = (GridState)GetControlValue(gridControlName);
                if (grid != null && result.IsSuccess)
                {
                    result += LoadInOutMainsGrid();
                }
            }

            return result;
        }

        /// <summary>
        /// A duplicate ID sets the message on EBUnitID and skips the base update, so result
        /// reflects only loading that message. With no registered manhole nothing is saved and
        /// Success is returned.
        /// </summary>
        public override Result DefaultUpdateRule() {
            Result result = Result.Success;
            try {
                IIndWasteManhole manhole = (IIndWasteManhole)CompList.GetByID(m_ASSET);
                if( manhole != null ) {
                    if (IsDuplicateID(manhole))
                    {
                        result = Result.Success;
                        string Message = "";
                        result += LoadLocalString(ref Message, "IDExists");
                        SetValidationMessage("EBUnitID", Message);
                    }
                    else
                    {
                        result = base.DefaultUpdateRule();
                    }
                }
            } catch(Exception e) {
                OpenErrorBox(e);
            }
            return result;
        }

        /// <summary>
        /// Every Rule_swp method expects keys[0] to be a string and passes it, with the source ID
        /// and a user control path, to FillTab; an empty keys array throws
        /// IndexOutOfRangeException, which is not caught here.
        /// </summary>
        public Result Rule_swpLocation(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath +
                "/IndWasteManhole/IWMHViewer_Location.ascx");
            return result;
        }
        public Result Rule_swpStructural(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath +
                "/IndWasteManhole/IWMHViewer_Structural.ascx");
            return result;
        }
        public Result Rule_swpAssociated(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath +
                "/IndWasteManhole/IWMHViewer_Associated.ascx");
            // This tab also loads the safety message collection, merging that result with
            // FillTab's.
            result += LoadSafetyMessageCollection();
            return result;
        }
        public Result Rule_swpInOutMains(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath +
                "/IndWasteManhole/IWMHViewer_InOutMains.ascx");
            // Runs after FillTab, so the grid is built once the tab's content has been loaded.
            result += LoadInOutMainsGrid();
            return result;
        }
        public Result Rule_swpAttach(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath +
                "/IndWasteManhole/IWMHViewer_Attachment.ascx");
            return result;
        }
        public Result Rule_swpComments(params object[] keys) {
            Result result = Result.Success;
            result = FillTab(VContext.SourceID, (string)keys[0], PagePath +
                "/IndWasteManhole/IWMHViewer_Comments.ascx");
            return result;
        }

        /// <summary>
        /// Builds the list from two collections keyed on m_AssetKey: one loaded with UnitID2Asset
        /// set to it, one with UnitIDAsset set to it. IWMainInOut.CopyFrom then takes in the first
        /// collection, and rows come from IWMainInOut. Rows go to a Grid control when FindControl
        /// finds one, otherwise to the GridState value of the same name.
        /// </summary>
        protected Result LoadInOutMainsGrid()
        {
            Result result = Result.Success;
            IIndWasteMainCollection IWMainInOut = (IIndWasteMainCollection)NewComponent( "Welririx.AssetManagement.IndWaste.IndWasteMainCollection" );
            IIndWasteMainCollection IWMainInOutNew = (IIndWasteMainCollection)NewComponent( "Welririx.AssetManagement.IndWaste.IndWasteMainCollection" );

            if( IWMainInOut != null )
            {
                IWMainInOutNew.UnitID2Asset = this.m_AssetKey;
                result += IWMainInOutNew.Load();
                IWMainInOut.UnitIDAsset = this.m_AssetKey;
                result += IWMainInOut.Load();
                result += IWMainInOut.CopyFrom( IWMainInOutNew );

                Grid 	grid        = (Grid)FindControl("gdInOutMains");
                string 	TableRow    = "";
                // if this viewer populates directly in to a grid control,
                // we use this assignment to add rows.
                // if this viewer populates into a grid state, we use that
                // method instead.
                if (grid != null)
                {
                    foreach( IIndWasteMain wMain in IWMainInOut ) {
                        TableRow        = "";
                        // AddRow keys the row by the main's asset key and returns a row ID; a null
                        // or empty ID means no row, and that main is skipped.
                        TableRow        = grid.AddRow( wMain.AssetKey );
                        if( TableRow != null && TableRow.Length > 0 ) {
                            result      = grid.SetCellData( TableRow, "gcFromType", wMain.UnitIDType.Description );
                            result      = grid.SetCellData( TableRow, "gcFromID", wMain.UnitIDAsset.ID );
                            result      = grid.SetCellData( TableRow, "gcToType", wMain.UnitID2Type.Description );
                            result      = grid.SetCellData( TableRow, "gcToID", wMain.UnitID2Asset.ID );
                            result      = grid.SetCellData( TableRow, "gcParallelLineNumber", wMain.ParallelLineNumber );
                            result      = grid.SetCellData( TableRow, "gcDiameter", wMain.PipeDiameter );
                            result      = grid.SetCellData( TableRow, "gcMaterial", wMain.PipeMaterial );
                            result      = grid.SetCellData( TableRow, "gcDescription", wMain.UnitDesc );
                            result      = grid.SetCellData( TableRow, "gcQualifier", wMain.AddressQualifier );
                            result      = grid.SetCellData( TableRow, "gcAssetsKey", wMain.AssetKey );
                            // populate the inout coluim and the direction column
                            if( wMain.UnitIDAsset.AssetKey == this.m_AssetKey ) {
                                result  = grid.SetCellData( TableRow, "gcInOut", "Out" );
                                result  = grid.SetCellData( TableRow, "gcDirection", wMain.DirectionFromUpstream.Code );
                            }
                            else {
                                result  = grid.SetCellData( TableRow, "gcInOut", "In" );
                                result  = grid.SetCellData( TableRow, "gcDirection", wMain.DirectionFromDownstream.Code );
                            }
                        }
                    }
                }
                else
                {
                    GridState gridState = (GridState)GetControlValue("gdInOutMains");
                    if (gridState != null)
                    {
                        // Existing rows are cleared first, so rerunning from the next and previous
                        // handlers does not stack rows from an earlier record.
                        gridState.ClearData();
                        foreach (IIndWasteMain wMain in IWMainInOut)
                        {
                            TableRow = "";
                            TableRow = gridState.AddRow(wMain.AssetKey);
                            if (TableRow != null && TableRow.Length > 0)
                            {
                                result = gridState.SetCellData(TableRow, "gcFromType", wMain.UnitIDType.Description);
                                result = gridState.SetCellData(TableRow, "gcFromID", wMain.UnitIDAsset.ID);
                                result = gridState.SetCellData(TableRow, "gcToType", wMain.UnitID2Type.Description);
                                result = gridState.SetCellData(TableRow, "gcToID", wMain.UnitID2Asset.ID);
                                result = gridState.SetCellData(TableRow, "gcParallelLineNumber", wMain.ParallelLineNumber);
                                result = gridState.SetCellData(TableRow, "gcDiameter", wMain.PipeDiameter);
                                result = gridState.SetCellData(TableRow, "gcMaterial", wMain.PipeMaterial);
                                result = gridState.SetCellData(TableRow, "gcDescription", wMain.UnitDesc);
                                result = gridState.SetCellData(TableRow, "gcQualifier", wMain.AddressQualifier);
                                result = gridState.SetCellData(TableRow, "gcAssetsKey", wMain.AssetKey);
                                // populate the inout coluim and the direction column
                                if (wMain.UnitIDAsset.AssetKey == this.m_AssetKey)
                                {
                                    result = gridState.SetCellData(TableRow, "gcInOut", "Out");
                                    result = gridState.SetCellData(TableRow, "gcDirection", wMain.DirectionFromUpstream.Code);
                                }
                                else
                                {
                                    result = gridState.SetCellData(TableRow, "gcInOut", "In");
                                    result = gridState.SetCellData(TableRow, "gcDirection", wMain.DirectionFromDownstream.Code);
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

	}
}
