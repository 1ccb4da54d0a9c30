/*
 * Binds the shared observation-position search to the service line position type. PerformSearch
 * adds no constraint and only passes on the base result.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Welririx;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.Infield;
using Welririx.Property;

namespace Welririx.AssetManagement.IndWaste
{
    public class IWSLInspObsPosSearchApplet : AssetInspObsPosSearchApplet
    {
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.IndWaste.IWSLInspectionObservationPosition"; } }
        protected override string m_BIND { get { return "IWSLInspectionObservationPosition";}}
        /// <summary>
        /// Starts from Success and combines it with the base search result, so the outcome is
        /// simply the base search's outcome.
        /// </summary>
        public override Result PerformSearch()
		{
			Result result = Result.Success;
			result += base.PerformSearch();
			return result;
		}
    }
}
