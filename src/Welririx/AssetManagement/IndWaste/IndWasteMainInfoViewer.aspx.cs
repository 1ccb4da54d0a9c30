/*
 * Code-behind for an InfoViewerPage that shows one main asset across five tab pages in TPViewer.
 * Its fields cover the same location group used on the create page, the description, the parallel
 * line number and the from/to asset pickers. They also include a long set of pipe and flow values
 * such as diameter, depths, invert elevations, slope, joints, design flow, friction factor and
 * groundwater level. The class fills none of them itself. Besides wiring an empty Load handler, it
 * only fixes the page ID during initialization.
 */
using System;
using System.ComponentModel;

using Welririx.Core.BusinessAdapter;
using Welririx.Core.Query;
using Welririx.Core.Query.QueryElement.QueryElementList;
using Welririx.UI.Web;
using Welririx.UI.Web.Events;
using Welririx.Core;
using Welririx.UI.Web.Controls;
using Welririx.AssetManagement;
using Welririx.Property;
using Welririx.UI.Web.HTMLControlWrappers;
using Welririx.Minder.CommonConstants;

namespace Welririx.AssetManagement.IndWaste
{
    public class IndWasteMainInfoViewer : Welririx.UI.Web.Controls.InfoViewerPage
    {
        protected Welririx.UI.Web.Controls.NavigationBar NavigationBar1;
        /// <summary>
        /// The location fields keep the same names as on CreateIndWasteMainAsset and
        /// IWLSViewer_Location, so markup written for one matches the others' field names.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBZCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBYCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBXCoordinate;
        protected Welririx.UI.Web.Controls.EditBox EBParcel;
        protected Welririx.UI.Web.Controls.EditBox EBMapNumber;
        protected Welririx.UI.Web.Controls.EditBox EBLocation;
        protected Welririx.UI.Web.Controls.EditBox EBDistrict;
        protected Welririx.UI.Web.Controls.EditBox EBSubArea;
        protected Welririx.UI.Web.Controls.EditBox EBArea;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox2;
        protected Welririx.Property.AddressControl uccAddress;
        protected Welririx.UI.Web.Controls.EditBox EBAssetDescription;
        protected Welririx.UI.Web.Controls.EditBox EBParLineNo;
        protected Welririx.UI.Web.Controls.GroupBox GroupBox1;
        protected Welririx.UI.Web.Controls.UCCBindOverride uccBindOverride1;
        /// <summary>
        /// There are two separate pickers for the main's ends, bound by the IDs ACMainFrom and
        /// ACMainTo.
        /// </summary>
        protected Welririx.UI.Web.Controls.AssetControl ACMainFrom;
        protected Welririx.UI.Web.Controls.AssetControl ACMainTo;
        /// <summary>
        /// The pipe attributes follow: descriptive values (unit type, surface, rating, waste class
        /// and type, pipe type and shape) first, then the measured values.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        protected Welririx.UI.Web.Controls.EditBox EBSurface;
        protected Welririx.UI.Web.Controls.EditBox EBCriticalRating;
        protected Welririx.UI.Web.Controls.EditBox EBWasteClass;
        protected Welririx.UI.Web.Controls.EditBox EBWasteType;
        protected Welririx.UI.Web.Controls.EditBox EBPipeType;
        protected Welririx.UI.Web.Controls.EditBox EBPipeShape;
        protected Welririx.UI.Web.Controls.EditBox EBDiameter;
        protected Welririx.UI.Web.Controls.EditBox EBHeight;
        protected Welririx.UI.Web.Controls.EditBox EBDirFromUps;
        protected Welririx.UI.Web.Controls.EditBox EBDirFromDown;
        protected Welririx.UI.Web.Controls.EditBox EBUpsDepth;
        protected Welririx.UI.Web.Controls.EditBox EBDwnDepth;
        protected Welririx.UI.Web.Controls.EditBox EBUpsInvertElev;
        protected Welririx.UI.Web.Controls.EditBox EBDwnInvertElev;
        protected Welririx.UI.Web.Controls.EditBox EBLength;
        protected Welririx.UI.Web.Controls.EditBox EBSlope;
        protected Welririx.UI.Web.Controls.EditBox EBJointType;
        protected Welririx.UI.Web.Controls.EditBox EBJointLength;
        protected Welririx.UI.Web.Controls.EditBox EBDesignFlow;
        protected Welririx.UI.Web.Controls.EditBox EBFrictionFactor;
        protected Welririx.UI.Web.Controls.EditBox EBGroundWaterLevel;
        /// <summary>
        /// TPViewer holds five tab pages, tabPage1 to tabPage5, and nothing in this class sets
        /// their titles or contents.
        /// </summary>
        protected Welririx.UI.Web.Controls.TabPane TPViewer;
        protected Welririx.UI.Web.Controls.TabPage tabPage1;
        protected Welririx.UI.Web.Controls.TabPage tabPage2;
        protected Welririx.UI.Web.Controls.TabPage tabPage3;
        protected Welririx.UI.Web.Controls.TabPage tabPage4;
        protected Welririx.UI.Web.Controls.TabPage tabPage5;
        /// <summary>
        /// EBInletDepth is declared apart from the other depth fields. Field order has no effect on
        /// layout, which comes from the markup.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBInletDepth;

		private void Page_Load(object sender, System.EventArgs e)
		{
		}
	
		#region Web Form Designer generated code
		//---------------------------------------------------------------------------------
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent, which sets the page ID to IndWasteMainInfoViewer and attaches
			// Page_Load, runs before base.OnInit, so base initialization already sees that ID.
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.ID = "IndWasteMainInfoViewer";
			this.Load += new System.EventHandler(this.Page_Load);
		}
		//---------------------------------------------------------------------------------
		#endregion
	}
}
