/*
 * Runs the observation-severity search limited to the parent inspection type, and also to one
 * observation code when a code is given. Both conditions go into one operative collection passed
 * to PerformSearchAddingWhereOps.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.AssetManagement.IndWaste;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWSLServiceObsSeveritySearchApplet : AssetObsSeveritySearchApplet
	{
        protected override string m_MONIKER 
        {
            get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverity"; }
        }
        protected override string m_BIND { get { return "IWSLServiceInspectionTypeObSeverity";}}

        public override Result PerformSearch()
        {
            Result result = Result.Success;

            // constraints on inspection type
            DBOperativeCollection dbocollIT = new DBOperativeCollection();
            // The path goes through the severity's observation definition to reach the inspection
            // type compared with m_ParentKey.
            dbocollIT.Add( new IDOperativeByCommonID("AssetManagement.IndWaste", "IWSLServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));
            // A null, empty or blank code adds no code filter. For example, "  " trims to "", so
            // only the inspection-type condition applies.
            if((m_ObsCode!= null) && (m_ObsCode.Trim() != ""))
            dbocollIT.Add( new IDOperativeByCommonID("AssetManagement.IndWaste", "IWSLServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));

            result += PerformSearchAddingWhereOps(dbocollIT);

            return result;
        }
	}
}
