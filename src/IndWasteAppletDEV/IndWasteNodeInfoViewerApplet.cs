using System;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;

using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Information viewer class
	/// </summary>
	public class IndWasteNodeInfoViewerApplet : AssetInfoViewerApplet
	{
		// MonikerNames kept in names array (without company code)
		private const string m_ASSET = "IndWasteNode";

		// view details for additional controls
		#region view details 

        /// <summary>
        /// Applet Name, defaults to "Create Service Inspection" applet
        /// </summary>
        protected override string	m_APP_CREATESERVINSP		{ get { return "Welririx.AssetManagement.IndWaste.IWNDCreateServiceInspApplet"; } }

        /// <summary>
        /// Applet Name, defaults to "Create Asset" applet
        /// </summary>
        protected override string	m_APP_CREATEASSET			{ get { return "Welririx.AssetManagement.IndWaste.IndWasteNodeApplet"; } }

		/// <summary>
		/// PagePath variable
		/// </summary>
        protected override string	m_PAGE_INFOVIEWER		    { get { return PagePath + "/IndWasteNode/IndWasteNodeInfoViewer.aspx"; } }

		#endregion

		#region **************** Result EventHandler(s) GENERATED CODE - DO NOT REMOVE THIS COMMENT ***************
		/// <summary>
		/// SetDefaultValues	Sets all the default values used in this applet
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result res = Result.Success;

			try
			{
                res = base.SetDefaultValues();

				// Create components and add them to complist
                CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteNode", Context.CurrentUser), m_ASSET);
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}
			return res;
		}

		/// <summary>
		/// InitInfoViewerView	Called when the applet is started, this event is used to put the data into the componenets
		/// </summary>
		/// <param name="objKey">Welririx Key of the request to be shown</param>
		/// <returns>Result of Event</returns>
		public override Result InitView(object objKey)
		{
			Result res = Result.Success;

			try
			{
                base.InitInfoViewer(objKey, m_ASSET);
                
                int id = Welririx.Common.Utility.Converter.CastToInt(objKey);

                IIndWasteNode asset = (IIndWasteNode)CompList.GetByID(m_ASSET);
                asset.AssetKey = id;
                res = asset.LoadByKey();
                if(res.IsSuccess) 
                {
					res = OpenWindow(PagePath+"/IndWasteNode/IndWasteNodeInfoViewer.aspx", Width, Height);
				}
                else
                {
                   OpenMessageBox("Could not open InfoViewer: failed to load Industrial Waste Node.");
                }
			}
			catch(Exception e)
			{
				OpenErrorBox(e);
			}
			return res;
		}

        /// <summary>
        /// InitialLoad Event
        /// </summary>
        /// <returns>Result of event</returns>
        protected override Result InitialLoad()
        {
            Result result = Result.Success;

            TabPane tpViewer = (TabPane)this.FindControl("TPViewer");
            if (tpViewer != null)
            {
                foreach (TabPage tPage in tpViewer.Controls)
                {
                    tPage.AppletId = this.VContext.InstanceId;
                    switch (tPage.Method)
                    {
                        case "Rule_swpLocation":
                            result += tPage.LoadContent(PagePath + "/IndWasteNode/IWNDViewer_Location.ascx");
                            break;
                    }
                }
            }

            IIndWasteNode asset = (IIndWasteNode)CompList.GetByID(m_ASSET);
            if (asset != null)
            {
                result += base.InitialLoad(asset.AssetKey, (int)AssetType.IndWasteNode);
            }

            return result;
        }

        /// <summary>
        /// InitialLoad(id)	Called after an Initview is called.  Enforces Access Control
        /// </summary>
        /// <param name="id">Asset ID</param>
        /// <remarks>This event is fired to soon to do anything with the info viewer. All data being passed to the infoviewer  is
        /// set to null and cannot be accessed</remarks>
        protected override Result InitialLoad(string id)
        {
            Result res = Result.Success;

            res += LoadUOMDropDownBox("ddbDistUOM", "LENGTH");

            res += base.InitialLoad(id);

            return res;
        }

		/// <summary>
		/// InfoNextButtonClicked Event
		/// </summary>
		public override Result InfoNextButtonClicked(object val, bool windowClosed )
		{
			Result			res		= Result.Success;

			res = base.InfoNextButtonClicked(val,windowClosed);

			string gdInOutMains = this.GetDecoratedName("gdInOutMains");
            if (gdInOutMains != null)
            {
                GridState state = (GridState)GetControlValue(gdInOutMains);

                if (state != null && res.IsSuccess)
                {
                    res += LoadInOutMainsGrid();
                }
            }
			return res;
		}


		/// <summary>
		/// InfoPreviousButtonClicked Event
		/// </summary>
		public override Result InfoPreviousButtonClicked(object val, bool windowClosed )
		{
            Result res = Result.Success;

            res = base.InfoPreviousButtonClicked(val, windowClosed);

            string gdInOutMains = this.GetDecoratedName("gdInOutMains");
            if (gdInOutMains != null)
            {
                GridState state = (GridState)GetControlValue(gdInOutMains);

                if (state != null && res.IsSuccess)
                {
                    res += LoadInOutMainsGrid();
                }
            }

            return res;
		}

		/// <summary>
		/// DefaultUpdateRule Event
		/// </summary>
		public override Result DefaultUpdateRule()
		{
			Result				res				= Result.Success;

			try
			{
                IIndWasteNode asset = (IIndWasteNode)CompList.GetByID(m_ASSET);
                if (asset != null)
                {
                    if (IsDuplicateID(asset))
                    {
                        res = Result.Success;
                        string msg = "";
                        res += LoadLocalString(ref msg, "IDExists");
                        SetValidationMessage("EBUnitID", msg);
                    }
                    else
                    {
                        res = base.DefaultUpdateRule();
                    }
                }
			}
			catch(Exception e) 
			{
				OpenErrorBox(e);
			}
			return res;
		}

		#endregion
        #region User Tabs

        public Result Rule_swpLocation(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteNode/IWNDViewer_Location.ascx");

            return result;
        }

        public Result Rule_swpStructural(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteNode/IWNDViewer_Structural.ascx");

            return result;
        }

        public Result Rule_swpAssociated(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteNode/IWNDViewer_Associated.ascx");

            result += LoadSafetyMessageCollection();

            return result;
        }

        public Result Rule_swpInOutMains(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteNode/IWNDViewer_InOutMains.ascx");
            result += LoadInOutMainsGrid();

            return result;
        }

        public Result Rule_swpAttach(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteNode/IWNDViewer_Attachment.ascx");

            return result;
        }

        public Result Rule_swpComments(params Object[] keys)
        {
            Result result = Result.Success;

            result = FillTab(VContext.SourceID, (string)keys[0], PagePath + @"/IndWasteNode/IWNDViewer_Comments.ascx");

            return result;
        }
        #endregion
        #region Helper Methods
        protected Result LoadInOutMainsGrid()
        {
            Result result = Result.Success;

            IIndWasteMainCollection fromCollection = (IIndWasteMainCollection)this.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMainCollection");
            IIndWasteMainCollection toCollection = (IIndWasteMainCollection)this.NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMainCollection");
            if (fromCollection != null)
            {
                toCollection.UnitID2Asset = m_AssetKey;
                result += toCollection.Load();

                fromCollection.UnitIDAsset = m_AssetKey;
                result += fromCollection.Load();

                result += fromCollection.CopyFrom(toCollection);

                Grid gridMain = (Grid)FindControl("gdInOutMains");
                if (gridMain != null)
                {
                    gridMain.ClearData();
                    foreach (IIndWasteMain main in fromCollection)
                    {
                        string gridRow = "";
                        gridRow = gridMain.AddRow(main.AssetKey);
                        if (gridRow != null && gridRow.Length > 0)
                        {
                            result = gridMain.SetCellData(gridRow, "gcFromType", main.UnitIDType.Description);
                            result = gridMain.SetCellData(gridRow, "gcFromID", main.UnitIDAsset.ID);
                            result = gridMain.SetCellData(gridRow, "gcToType", main.UnitID2Type.Description);
                            result = gridMain.SetCellData(gridRow, "gcToID", main.UnitID2Asset.ID);
                            result = gridMain.SetCellData(gridRow, "gcParallelLineNumber", main.ParallelLineNumber);
                            result = gridMain.SetCellData(gridRow, "gcDiameter", main.PipeDiameter);
                            result = gridMain.SetCellData(gridRow, "gcMaterial", main.PipeMaterial);
                            result = gridMain.SetCellData(gridRow, "gcDescription", main.UnitDesc);
                            result = gridMain.SetCellData(gridRow, "gcQualifier", main.AddressQualifier);
                            result = gridMain.SetCellData(gridRow, "gcAssetsKey", main.AssetKey);
                            if (main.UnitIDAsset.AssetKey == m_AssetKey)
                            {
                                result = gridMain.SetCellData(gridRow, "gcInOut", "Out");
                                result = gridMain.SetCellData(gridRow, "gcDirection", main.DirectionFromUpstream.Code);
                            }
                            else
                            {
                                result = gridMain.SetCellData(gridRow, "gcInOut", "In");
                                result = gridMain.SetCellData(gridRow, "gcDirection", main.DirectionFromDownstream.Code);
                            }
                        }
                    }
                }
                else
                {
                    GridState state = (GridState)GetControlValueContaining("gdInOutMains");
                    if (state != null)
                    {
                        state.ClearData();
                        foreach (IIndWasteMain main in fromCollection)
                        {
                            string gridRow = "";
                            gridRow = state.AddRow(main.AssetKey);
                            if (gridRow != null && gridRow.Length > 0)
                            {
                                result = state.SetCellData(gridRow, "gcFromType", main.UnitIDType.Description);
                                result = state.SetCellData(gridRow, "gcFromID", main.UnitIDAsset.ID);
                                result = state.SetCellData(gridRow, "gcToType", main.UnitID2Type.Description);
                                result = state.SetCellData(gridRow, "gcToID", main.UnitID2Asset.ID);
                                result = state.SetCellData(gridRow, "gcParallelLineNumber", main.ParallelLineNumber);
                                result = state.SetCellData(gridRow, "gcDiameter", main.PipeDiameter);
                                result = state.SetCellData(gridRow, "gcMaterial", main.PipeMaterial);
                                result = state.SetCellData(gridRow, "gcDescription", main.UnitDesc);
                                result = state.SetCellData(gridRow, "gcQualifier", main.AddressQualifier);
                                result = state.SetCellData(gridRow, "gcAssetsKey", main.AssetKey);
                                if (main.UnitIDAsset.AssetKey == m_AssetKey)
                                {
                                    result = state.SetCellData(gridRow, "gcInOut", "Out");
                                    result = state.SetCellData(gridRow, "gcDirection", main.DirectionFromUpstream.Code);
                                }
                                else
                                {
                                    result = state.SetCellData(gridRow, "gcInOut", "In");
                                    result = state.SetCellData(gridRow, "gcDirection", main.DirectionFromDownstream.Code);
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
