/*
 * Lookup applet for IndWasteMiscellaneous assets. It reuses AssetLookupBaseApplet for defaults,
 * loading and search, and supplies only the asset name, component moniker and view path.
 */
using System;
using Welririx.Core;
using Welririx.AssetManagement;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for LookupIndWasteMiscellaneous.
	/// </summary>
	public class LookupIndWasteMiscellaneous : Welririx.AssetManagement.AssetLookupBaseApplet
	{
		/// <summary>
		/// Asset name handed to the base SetDefaultValues.
		/// </summary>
		public const String m_ASSET = "IndWasteMiscellaneous";
        protected override String AssetMoniker
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IndWasteMiscellaneous";
            }
        }

		protected override Result SetDefaultValues()
		{
			return base.SetDefaultValues (m_ASSET);
		}
		public override Result InitView()
		{
			return InitView(PagePath + "/IndWasteMiscellaneous/IndWasteMiscellaneousLookup.ascx");		
		}

		protected override Result InitialLoad()
		{
			Result result = Result.Success;

			result += base.InitialLoad();

			return result;
		}

		public override Result PerformSearch()
		{
			// Queues a command that switches the search tab pane to its List tab before the base
			// search runs.
			Page.AddCommand( new CmdSetCurrentTab ("_ctl0_gdSearchTabPane", "List"));
			return base.PerformSearch();
		}
	}
}
