/*
 * Configures the shared observation search for lift stations and limits its results to the
 * observations defined for one inspection type.
 */
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.SearchResult;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSServiceObsSearchApplet : Welririx.AssetManagement.AssetObsSearchApplet
	{
		#region Protected Variables
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "IWLSServiceInspectionTypeObservation";
            }
        }

        public override Result PerformSearch()
        {
            Result rRetVal = Result.Success;

            DBOperativeCollection CriteriaColl = new DBOperativeCollection();

            // The only criterion: the observation's inspection type must equal m_ParentKey, so the
            // list holds just that type's observations.
            CriteriaColl.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWLSServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            // += merges the search result into the starting Success.
            rRetVal += PerformSearchAddingWhereOps(CriteriaColl);
            
            return rRetVal;
        }
		#endregion
	}
}
