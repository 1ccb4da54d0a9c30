/*
 * Service-line version of the observation info applet. It names the observation class and the
 * observation detail pop-up applet that the base class uses. SetDefaultValues keeps the base setup
 * and registers both the observation collection and a single observation.
 */
using System;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.AssetManagement;
using Welririx.Maintenance;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Logging;
using Welririx.UI.Web.Context; 
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWSLServiceInspTypeObsInfoApplet.
	/// </summary>
	public class IWSLServiceInspTypeObsInfoApplet : AssetServiceInspTypeObsInfoApplet
    {
        // Service Type Observation //
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation"; } }

        protected override string m_APP_SERVDETAILPOP { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceObsDetailPopApplet"; } }

        #region Helper Functions
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            
            // These IDs come from the base class fields m_CL_SERVINSPTYPEOBS and m_CL_OBSERVATION
            // rather than from literals, so the keys stay equal to whatever the base class defines
            // for its own lookups.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservationCollection", m_CL_SERVINSPTYPEOBS);
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation", m_CL_OBSERVATION);
            return result;
        }
        #endregion
        #region Rules
        #endregion
	}
}
