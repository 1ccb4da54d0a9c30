/*
 * Code-behind for a user control that shows an asset's structural attributes. These are
 * measurements (depth, cover diameter, barrel diameter, distance to a hydrant), type and material
 * fields (cover, frame, rings, cone, wall, bench, channel, base, steps, unit type) and two yes/no
 * flags (metered, drop manhole). It only declares control references and wires an empty Load
 * handler.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.AssetManagement;
using Welririx.UI.Web.Collections;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWMHViewer_Structural : System.Web.UI.UserControl
	{

		protected Welririx.UI.Web.Controls.EditBox EBSurfaceCover;
		protected Welririx.UI.Web.Controls.EditBox EBDepth;
		protected Welririx.UI.Web.Controls.EditBox EBCoverDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBBarrelDiameter;
		protected Welririx.UI.Web.Controls.EditBox EBDistanceToHydrant;
		protected Welririx.UI.Web.Controls.EditBox EBCoverType;
		protected Welririx.UI.Web.Controls.EditBox EBFrameType;
		protected Welririx.UI.Web.Controls.EditBox EBRingsMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBConeType;
		protected Welririx.UI.Web.Controls.EditBox EBWallMaterial;
		protected Welririx.UI.Web.Controls.EditBox EBBenchType;
		protected Welririx.UI.Web.Controls.EditBox EBChannelType;
		protected Welririx.UI.Web.Controls.EditBox EBBaseType;
		protected Welririx.UI.Web.Controls.EditBox EBStepsMaterial;
		protected Welririx.UI.Web.Controls.CheckBox CBIsMetered;
		protected Welririx.UI.Web.Controls.CheckBox CBIsDropManhole;
		/// <summary>
		/// Each unit-of-measure drop-down pairs, by name, with the measurement beside it: depth,
		/// cover diameter, barrel diameter and distance.
		/// </summary>
		protected Welririx.UI.Web.Controls.DropDownBox ddbDepthUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbCoverDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbBarlDiamUOM;
		protected Welririx.UI.Web.Controls.DropDownBox ddbDistanceUOM;
		protected Welririx.UI.Web.Controls.EditBox EBUnitType;
		private void Page_Load(object sender, System.EventArgs e)
		{

		}

		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		#region Web Form Designer generated code
		private void InitializeComponent() {    
			this.Load += new System.EventHandler(this.Page_Load);

		}

		#endregion
	}
}
