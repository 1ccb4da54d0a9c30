/*
 * Service-line version of the observation severity info applet. It names the severity class for
 * the base class. SetDefaultValues keeps the base setup and result, then registers the severity
 * collection class in CompList under "ObsSeverity".
 */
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
	/// Summary description for IWSLServiceInspTypeObsSevInfoApplet.
	/// </summary>
	public class IWSLServiceInspTypeObsSevInfoApplet : AssetServiceInspTypeObsSevInfoApplet
	{
        
        /// <summary>
        /// This is the single-severity class name. The collection registered below is a separate
        /// class.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBSEV	{ get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverity"; } }

        #region Helper Functions
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverityCollection", "ObsSeverity");
            
            return result;

        }
        #endregion
        #region Rules
        #endregion
	}
}
