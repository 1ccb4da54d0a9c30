/*
 * Runs the observation-definition search limited to one inspection type. PerformSearch builds a
 * single where-operative and hands it to PerformSearchAddingWhereOps.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWSLServiceObsSearchApplet : AssetObsSearchApplet
	{
        protected override string m_MONIKER 
        {
            get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation"; }
        }
        protected override string m_BIND { get { return "IWSLServiceInspectionTypeObservation";}}

        public override Result PerformSearch()
        {
            Result result = Result.Success;

            // constraints on inspection type
            DBOperativeCollection dbocollIT = new DBOperativeCollection();
            // Matches the observation's inspection type against m_ParentKey; no other condition is
            // added.
            dbocollIT.Add( new IDOperativeByCommonID("AssetManagement.IndWaste", "IWSLServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));
            result += PerformSearchAddingWhereOps(dbocollIT);

            return result;
        }
	}

}
