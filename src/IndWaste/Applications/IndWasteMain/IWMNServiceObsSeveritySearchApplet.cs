using System;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNServiceObsSeveritySearchApplet.
    /// </summary>
    public class IWMNServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
    {
  
        /// <summary>
        /// Service Type Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"</value>
        protected override string m_MONIKER
        {
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"; }
        }
        
        /// <summary>
        /// Column Name
        /// </summary>
        /// <value>"IWMNServiceInspectionTypeObSeverity"</value>
        protected override string m_BIND
        {
            get { return "IWMNServiceInspectionTypeObSeverity"; }
        }

        /// <summary>
        /// Perform the Service Observation Severity Search
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public override Result PerformSearch()
        {
            Result r = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            // Always limited to the parent inspection type held in m_ParentKey.
            ops.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMNServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // The observation code filter is added only when m_ObsCode has non-blank text. With
            // null, empty or whitespace-only input, all severities of the inspection type are
            // returned.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                ops.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMNServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            // Call the base with what we have added
            r += PerformSearchAddingWhereOps(ops);

            return r;
        }
    }
}
