/*
 * Points the shared inspection-type applet at industrial waste service lines. Each override
 * returns either the asset type or the full class name of a component or applet that the base
 * class works with when it builds or opens the inspection-type screens. SetDefaultValues lets the
 * base class set up first. It then registers the service-line inspection type, its observations,
 * severities and components in CompList under short IDs, and those IDs are the keys used to look
 * them up again.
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
	/// Summary description for IWSLInspectionTypeApplet.
	/// </summary>
	public class IWSLInspectionTypeApplet : AssetInspectionTypeApplet
	{
        /// <summary>
        /// This is the numeric value of the service-line entry in AssetTypeID. It selects which
        /// asset type the base applet works with.
        /// </summary>
        protected override int m_AssetType { get { return (int)Welririx.AssetManagement.AssetTypeID.Values.IndWasteServiceLine; } }
        #region Accessors
        //The resource identifier for these assettype defs must match the names of the corresponding
        //classes defined in AMWS.
        protected override string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation"; } }
        /// <summary>
        /// These are the full class names of the severity, type and index components that the base
        /// class uses.
        /// </summary>
        protected override string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverity"; } }
        protected override string m_MON_SERVINSPTYPE    { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType"; } }
        protected override string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeIndex"; } }

        /// <summary>
        /// These are the full class names of the child applets for the info, detail, index,
        /// observation and component screens.
        /// </summary>
        protected override string m_APP_SERVINSPINFO			{ get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspTypeInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEINFO		{ get { return "Welririx.AssetManagement.IndWaste.IWSLServInspTypeDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPENDXINFO		{ get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspIndexInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEDETAIL		{ get { return "Welririx.AssetManagement.IndWaste.IWSLServiceTypeDetailPageApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSINFO	    { get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspTypeObsInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPEOBSDETAIL		{ get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspTypeObsDetailApplet"; } }
        protected override string m_APP_SERVINSPTYPESEVINFO		{ get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspTypeObsSevInfoApplet"; } }
        protected override string m_APP_SERVINSPTYPECOMPINFO		{ 
            get { return "Welririx.AssetManagement.IndWaste.IWSLServiceInspCompInfoApplet"; } 
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// base.SetDefaultValues runs first, and its result is returned unchanged. The four Adds
        /// below run whatever that result was. Lookups through CompList.GetByID use these IDs, such
        /// as "ServiceInspType", so renaming one breaks those lookups.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWSLServiceInspectionTypeComp", "ServInspTypeComp");
            return result;
        }
        #endregion
        #region Rules
        #endregion
		
	}
}
