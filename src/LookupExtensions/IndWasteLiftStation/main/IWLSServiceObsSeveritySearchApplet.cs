/*
 * Configures the shared severity search for lift stations and limits results to severities whose
 * observation belongs to one inspection type, optionally narrowed to one observation code.
 */
using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.SearchResult;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWLSServiceObsSeveritySearchApplet.
	/// </summary>
	public class IWLSServiceObsSeveritySearchApplet : Welririx.AssetManagement.AssetObsSeveritySearchApplet
	{
		#region Protected Variables
        protected override string m_MONIKER
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_BIND
        {
            get
            {
                return "IWLSServiceInspectionTypeObSeverity";
            }
        }

        public override Result PerformSearch()
        {
            Result rRetVal = Result.Success;

            DBOperativeCollection CriteriaColl = new DBOperativeCollection();
            
            // Always applied: the severity's observation must belong to the inspection type in
            // m_ParentKey.
            CriteriaColl.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWLSServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // The code filter is added only when m_ObsCode is not null and not blank after
            // trimming; null, "" or "  " leave every observation of the type, and the value passed
            // on is m_ObsCode as it is, untrimmed.
            if(null != m_ObsCode && "" != m_ObsCode.Trim())
                CriteriaColl.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWLSServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            
            rRetVal += PerformSearchAddingWhereOps(CriteriaColl);
            
            return rRetVal;
        }
		#endregion
	}
}
