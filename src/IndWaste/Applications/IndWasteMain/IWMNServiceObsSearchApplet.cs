/*
 * Searches the observation definitions of one service inspection type for the industrial waste
 * main. m_MONIKER and m_BIND name the component and field to search, and PerformSearch adds one
 * parent-key filter before handing off to the base class's PerformSearchAddingWhereOps.
 */
using System;
using System.Web;
using Welririx.Core;
using Welririx.Core.Auth;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.UI.Web;
using Welririx.UI;
using Welririx.UI.Web.Controls;
using AssetManagement.BusinessRuleApplication;

namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWMNServiceObsSearchApplet.
    /// </summary>
    public class IWMNServiceObsSearchApplet : AssetObsSearchApplet
    {

        /// <summary>
        /// Service Inspection Type Observation Moniker
        /// </summary>
        /// <value>"Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"</value>
        protected override string m_MONIKER
        {
            // IWMNCreateServiceInspApplet and IWMNCreateServiceInspObsApplet return this same
            // component name as m_MON_SERVINSPTYPEOBS, so searches and inserts work on one
            // component.
            get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Field Moniker
        /// </summary>
        /// <value>"IWMNServiceInspectionTypeObservation"</value>
        protected override string m_BIND
        {
            get { return "IWMNServiceInspectionTypeObservation"; }
        }

        /// <summary>
        /// Perform the Service Observation Search
        /// </summary>
        /// <returns>Welririx.Core.Result</returns>
        public override Result PerformSearch()
        {
            Result r = Result.Success;

            DBOperativeCollection ops = new DBOperativeCollection();
            // Follows the observation to its InspectionType key and matches it against
            // m_ParentKey, so only observations defined for the parent inspection type are
            // returned.
            ops.Add(new IDOperativeByCommonID("AssetManagement.IndWaste", "IWMNServiceInspectionTypeObservation.InspectionType.InspectionType", m_ParentKey));

            r += PerformSearchAddingWhereOps(ops);

            return r;
        }
    }
}
