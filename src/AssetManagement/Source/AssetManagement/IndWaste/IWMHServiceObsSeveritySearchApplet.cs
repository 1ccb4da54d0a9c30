/*
 * Searches IWMH observation severities for one parent inspection type and, optionally, one
 * observation code. PerformSearch always adds the parent-key condition, adds the code condition
 * only when a non-blank code is set, and passes both conditions to the base search.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;

using Welririx.Core;
using Welririx.Core.Web;
using Welririx.Core.Security;
using Welririx.Core.Base;
using Welririx.Core.Business;
using Welririx.Core.Validation;
using Welririx.Core.Data;
using Welririx.Core.Search;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;
using Welririx.UI.Base.Navigator;
using Welririx.UI.Base.Navigator.Controls;
using Welririx.AssetManagement;
using Welririx.Address;

namespace Welririx.AssetManagement.IndWaste
{
    public class IWMHServiceObsSeveritySearchApplet:Welririx.AssetManagement.AssetObsSeveritySearchApplet
    {
        protected override string m_MONIKER { get { return "Welririx.AssetManagement.IndWaste.IWMHServiceInspectionTypeObSeverity"; } }
        protected override string m_BIND { get { return "IWMHServiceInspectionTypeObSeverity"; } }

        #region PerformSearch

        public override Result PerformSearch()
        {
            Result theResult = Result.Success;
            DBOperativeCollection whereOps = new DBOperativeCollection();

            // The path runs from the severity through ObservationDefinitionKey to the inspection
            // type, so severities are filtered by the inspection type of their observation.
            whereOps.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMHServiceInspectionTypeObSeverity.ObservationDefinitionKey.InspectionType.InspectionType", m_ParentKey));

            // Null, empty or all-space codes skip this filter; a code of three spaces, for
            // example, leaves the search by parent key alone.
            if (m_ObsCode != null && m_ObsCode.Trim() != "")
            {
                whereOps.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMHServiceInspectionTypeObSeverity.ObservationDefinitionKey.ObservationCode", m_ObsCode));
            }

            theResult += base.PerformSearchAddingWhereOps(whereOps);
            return theResult;
        }

        #endregion PerformSearch
    }
}
