using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Welririx.Core;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for LookupIndWasteManhole.
	/// </summary>
	public class LookupIndWasteManhole : AssetLookupBaseApplet
	{
		#region GLOVALS

		/// <summary>
		/// Define the new moniker for the asset
		/// </summary>
		public const String m_ASSET = "IndWasteManhole";
		#endregion GLOVALS
		#region PROPERTIES
		protected override string AssetMoniker
		{
			get
			{
				// This is the fully qualified moniker the base lookup reads. m_ASSET keeps the
				// short form passed to SetDefaultValues.
				return "Welririx.AssetManagement.IndWaste.IndWasteManhole";
			}
		}
		#endregion PROPERTIES

		#region METHODS
		protected override Result SetDefaultValues()
		{
			// using a method from base class
			return base.SetDefaultValues(m_ASSET);
		}

		
		public override Result InitView()
		{
            // The lookup control sits under PagePath. For example, a PagePath of "/AM" gives
            // "/AM/IndWasteManhole/IndWasteManholeLookup.ascx".
            return base.InitView(base.PagePath +
                "/IndWasteManhole/IndWasteManholeLookup.ascx");
		}

		#endregion METHODS

		protected override Result InitialLoad()
		{
			Result ret = Result.Success;

			//fill in the common criteria like area...
			ret += base.InitialLoad();

			return ret;
		}
		/// <summary>
		/// This function runs when the search button is 
		/// clicked
		/// </summary>
		/// <returns></returns>
		public override Result PerformSearch()
		{
			// This is queued before the base search so the pane switches to its List tab. The pane
			// ID string must match the rendered client ID exactly, prefix included.
			Page.AddCommand(new CmdSetCurrentTab("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}

	}
}
