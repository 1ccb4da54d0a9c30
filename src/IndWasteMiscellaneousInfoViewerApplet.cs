/*
 * Applet behind the info viewer for one industrial-waste miscellaneous asset. SetDefaultValues
 * registers an extra component in CompList under m_ASSET. InitView loads that component by asset
 * key and opens the viewer page only when the load succeeds. InitialLoad fills each TPViewer tab
 * with a user control chosen by the tab's Method name, and the Rule_swp methods refill a single
 * tab on demand. DefaultUpdateRule blocks an update whose unit ID is a duplicate.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.AssetManagement;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IndWasteMiscellaneousInfoViewerApplet.
	/// </summary>
	public class IndWasteMiscellaneousInfoViewerApplet : AssetInfoViewerApplet
	{
		#region GLOVALS

		/// <summary>
		/// Key under which the asset component is stored in CompList and later fetched by InitView,
		/// InitialLoad and DefaultUpdateRule.
		/// </summary>
		private const string m_ASSET = "IndWasteMiscellaneous";

		#endregion GLOVALS

		#region PROPERTIES

		/// <summary>
		/// Returns fully qualified applet names to the base class, for service inspection here and
		/// for asset creation below.
		/// </summary>
		protected override string m_APP_CREATESERVINSP
		{
			get
			{
				return "Welririx.AssetManagement.IndWaste.IWMSCreateServiceInspApplet";
			}
		}

		protected override string m_APP_CREATEASSET
		{
			get
			{
				return "Welririx.AssetManagement.IndWaste.IndWasteMiscellaneousApplet";
			}
		}

		protected override string m_PAGE_INFOVIEWER
		{
			get
			{
                return PagePath + "/IndWasteMiscellaneous/IndWasteMiscellaneousInfoViewer.aspx";
			}
		}


		#endregion PROPERTIES
		#region METHODS


		/// <summary>
		/// Base defaults run first, then the component is added. If anything throws, an error box
		/// opens and the method returns whatever ret held at that point, which is Success if the
		/// base call itself threw.
		/// </summary>
		protected override Result SetDefaultValues()
		{
			Result ret = Result.Success;
			try
			{
				ret = base.SetDefaultValues();

				//the extra component
				CompList.Add(NewComponent("Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous", 
										Context.CurrentUser), 
							m_ASSET);
			}
			catch (Exception ex)
			{
				OpenErrorBox(ex);
			}
			return ret;
		}


		/// <summary>
		/// objKey must be a boxed Int32, or the cast throws into the catch and an error box opens.
		/// The window opens only when LoadByKey succeeds, so a key with no record shows a message
		/// instead of an empty viewer.
		/// </summary>
		public override Result InitView(object objKey)
		{
			Result ret = Result.Success;

			try
			{
				base.InitInfoViewer(objKey, m_ASSET);
				
				//also do the extra comps work...
				//here we only really need the key...

				Int32 inKey = (Int32)objKey;
				IIndWasteMiscellaneous indWasteMiscellaneous = (IIndWasteMiscellaneous)CompList.GetByID(m_ASSET);
							
				indWasteMiscellaneous.AssetKey = inKey;

				//load the extra comps
				ret = indWasteMiscellaneous.LoadByKey();
				if (ret.IsSuccess)
				{
					ret = this.OpenWindow(PagePath + "/IndWasteMiscellaneous/IndWasteMiscellaneousInfoViewer.aspx",       Width, Height);
				}
				else
				{
					OpenMessageBox("Could not open InfoViewer: failed to load Industrial Waste Miscellaneous.");
				}
			}
			catch(Exception ex)
			{
				this.OpenErrorBox(ex);
			}
			return ret;
		}


		/// <summary>
		/// The foreach casts every child of TPViewer to TabPage, so a child of any other type would
		/// throw. A tab whose Method matches no case gets no content. The asset-specific load runs
		/// only when the component is present, and uses the AssetKey that InitView set.
		/// </summary>
		protected override Result InitialLoad()
		{
			Result ret = Result.Success;
			
			// Instead of creating instance of controls
			// we should iterate through collection
			Welririx.UI.Web.Controls.TabPane tpViewer = (Welririx.UI.Web.Controls.TabPane)FindControl("TPViewer");
			if (tpViewer != null)
			{
				foreach (Welririx.UI.Web.Controls.TabPage tp in tpViewer.Controls)
				{
					tp.AppletId = VContext.InstanceId;
					switch (tp.Method)
					{
						case "Rule_swpLocation":
							ret += tp.LoadContent(PagePath + "/IndWasteMiscellaneous/IWMSViewer_Location.ascx");
							break;

						case "Rule_swpStructural":
							ret += tp.LoadContent(PagePath + "/IndWasteMiscellaneous/IWMSViewer_Structural.ascx");
							break;

						case "Rule_swpAssociated":
							ret += tp.LoadContent(PagePath + "/IndWasteMiscellaneous/IWMSViewer_Associated.ascx");
							break;

						case "Rule_swpNamePlate":
							ret += tp.LoadContent(PagePath + "/IndWasteMiscellaneous/IWMSViewer_NamePlate.ascx");
							break;

						case "Rule_swpAttach":
							ret += tp.LoadContent(PagePath + "/IndWasteMiscellaneous/IWMSViewer_Attachment.ascx");
							break;

						case "Rule_swpComments":
							ret += tp.LoadContent(PagePath + "/IndWasteMiscellaneous/IWMSViewer_Comments.ascx");
							break;
					}
				}
			}

			IIndWasteMiscellaneous indWasteMiscellaneous = (IIndWasteMiscellaneous)CompList.GetByID(m_ASSET);
			if (indWasteMiscellaneous != null)
			{
				ret += this.InitialLoad(indWasteMiscellaneous.AssetKey, (int)Welririx.AssetManagement.Business.AssetType.IndWasteMiscellaneous);
			}

			return ret;
		}

		
		/// <summary>
		/// Binds seven unit-of-measure drop-downs (six LENGTH, one WEIGHT) before passing id to the
		/// base load.
		/// </summary>
		protected override Result InitialLoad(string id)
		{
			Result ret = Result.Success;
			ret += base.LoadUOMDropDownBox("ddbLengthUOM", "LENGTH");
			ret += base.LoadUOMDropDownBox("ddbWidthUOM", "LENGTH");
			ret += base.LoadUOMDropDownBox("ddbHeightUOM", "LENGTH");
			ret += base.LoadUOMDropDownBox("ddbDiamUOM", "LENGTH");
			ret += base.LoadUOMDropDownBox("ddbWeightUOM", "WEIGHT");
			ret += base.LoadUOMDropDownBox("ddbDepthUOM", "LENGTH");
			ret += base.LoadUOMDropDownBox("ddbElevUOM", "LENGTH");
			ret += base.InitialLoad(id);
			return ret;
		}
		

		/// <summary>
		/// If no component is stored under m_ASSET, the method returns Success without updating. A
		/// duplicate unit ID skips base.DefaultUpdateRule and puts the localized IDExists text on
		/// EBUnitID, and the result returned then comes from loading that text.
		/// </summary>
		public override Result DefaultUpdateRule()
		{
			Result ret = Result.Success;

			try
			{
				IIndWasteMiscellaneous asset = (IIndWasteMiscellaneous)CompList.GetByID(m_ASSET);
				if (asset != null)
				{
					if (IsDuplicateID(asset))
					{
						ret = Result.Success;
						String error = "";
						ret += LoadLocalString(ref error, "IDExists");
						this.SetValidationMessage("EBUnitID", error);
					}
					else
					{
						ret = base.DefaultUpdateRule();
					}
				}
			}
			catch(Exception ex)
			{
				this.OpenErrorBox(ex);
			}

			return ret;
		}

		#region EVENT RULES

		/// <summary>
		/// Each rule reads keys[0] as a string, so it needs at least one string argument; an empty
		/// array or a non-string throws, and nothing here catches it. Rule names and control paths
		/// mirror the cases in InitialLoad.
		/// </summary>
		public Result Rule_swpLocation(params object[] keys)
		{
			Result ret = Result.Success;
			ret = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteMiscellaneous/IWMSViewer_Location.ascx");
			return ret;
		}

		public Result Rule_swpStructural(params object[] keys)
		{
			Result ret = Result.Success;
			ret = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteMiscellaneous/IWMSViewer_Structural.ascx");
			return ret;
		}

		public Result Rule_swpAssociated(params object[] keys)
		{
			Result ret = Result.Success;
			ret = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteMiscellaneous/IWMSViewer_Associated.ascx");
			// Only the associated tab also loads the safety message collection, after the tab is
			// filled.
			ret += LoadSafetyMessageCollection();
			return ret;
		}

		public Result Rule_swpNamePlate(params object[] keys)
		{
			Result ret = Result.Success;
			ret = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteMiscellaneous/IWMSViewer_NamePlate.ascx");
			return ret;
		}

		public Result Rule_swpAttach(params object[] keys)
		{
			Result ret = Result.Success;
			ret = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteMiscellaneous/IWMSViewer_Attachment.ascx");
			return ret;
		}

		public Result Rule_swpComments(params object[] keys)
		{
			Result ret = Result.Success;
			ret = FillTab(VContext.SourceID, (string)keys[0], PagePath + "/IndWasteMiscellaneous/IWMSViewer_Comments.ascx");
			return ret;
		}

		#endregion EVENT RULES


		#endregion METHODS

	}
}
