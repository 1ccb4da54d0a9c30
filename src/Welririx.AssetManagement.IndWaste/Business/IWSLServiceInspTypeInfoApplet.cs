/*
 * Service-line version of the inspection-type info applet. It supplies the access group parent key
 * and path that the base class uses for service-line inspection types, along with the inspection
 * type class name. SetDefaultValues adds two entries to the base setup: a single inspection type
 * under "InspType" and the collection of types under "InspTypes".
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.DALInterfaces;
using Welririx.AssetManagement;
using Welririx.Maintenance;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;
using Welririx.Logging;
using Welririx.Security.Authentication;

namespace Welririx.AssetManagement.IndWaste
{
	/// <summary>
	/// Summary description for IWSLServiceInspTypeInfoApplet.
	/// </summary>
	public class IWSLServiceInspTypeInfoApplet : AssetServiceInspTypeInfoApplet
    {
         #region Accessors
        //The resource identifier for this asset must match the name of the corresponding 
        //asset class.
        protected override int m_InspTypeParentAccessGroupKey { get { return 3815; } }
        /// <summary>
        /// The path names the access group location under which service-line inspection types are
        /// placed, alongside the parent key above.
        /// </summary>
        protected override string m_InspTypeAccessGroupPath { get { return "Asset Management/Industrial Waste/Service Line/Inspections/"; } }

        protected override string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType"; } }
        #endregion

        #region Helper Functions
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // The single record and the collection are registered under separate IDs, so code can
            // reach one type or all of them.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType", "InspType");

            // Inspection Types Collection //
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeCollection", "InspTypes");

            return result;
        }
		#endregion
		#region Rules
        #endregion
	}
}
