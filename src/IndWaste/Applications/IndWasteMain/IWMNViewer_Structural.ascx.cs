/*
 * Code-behind for a viewer control that declares 23 edit boxes and 10 drop-down boxes bound to its
 * markup controls. In OnInit it wires an empty Page_Load and then calls the base OnInit. No code
 * in this class reads or writes the controls.
 */
using System;
using System.Web.UI;
using Welririx.UI;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Auth;
using AssetManagement;
using AssetManagement.BusinessRuleApplication;
using Welririx.UI.Web.Controls.Grd;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWMNViewer_Structural.
	/// </summary>
    public class IWMNViewer_Structural : System.Web.UI.UserControl
    {
        #region Welririx Controls
        /// <summary>
        /// ASP.NET assigns each field from the markup control with the same ID, so a field name
        /// here and its ID in the markup must change together.
        /// </summary>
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
        /// ebManufacturer breaks the EB prefix used by the other edit boxes, but its name must
        /// still match the markup ID exactly, so renaming it for consistency means editing the
        /// markup too.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox ebManufacturer;
        /// <summary>
        /// The ddb fields ending in UOM are drop-down boxes, and nothing in this class links any of
        /// them to an edit box.
        /// </summary>
        protected Welririx.UI.Web.Controls.DropDownBox ddbDiamUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbHeightUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbSlopeUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbUpsDepthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDwnDepthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbUpsElevUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbDwnElevUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbJtLengthUOM;
        protected Welririx.UI.Web.Controls.DropDownBox ddbGWLUOM;
        /// <summary>
        /// EBUnitType is declared after the drop-downs, but declaration order has no effect on
        /// binding, which goes by ID.
        /// </summary>
        protected Welririx.UI.Web.Controls.EditBox EBUnitType;
        #endregion

        private void Page_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// InitializeComponent runs first so that Page_Load is attached before base.OnInit and the
        /// later Load event.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);

        }

    }
}
