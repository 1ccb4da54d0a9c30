/*
 * Configures the shared create-service-inspection applet for industrial waste lift stations
 * through string properties and the component list. Each property returns a string: the create
 * page path and name, the asset's display name and type key, the access group path for inspection
 * types, the monikers of the lift-station inspection objects, and the class names of the applets
 * it opens for the info viewer, instructions, observation and severity search and component type
 * search. SetDefaultValues lets the base set up first and then adds lift-station components to
 * CompList under short names.
 */
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.SearchResult;
using Welririx.UI.Web;
using Welririx.UI.Web.Controls;

namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSCreateServiceInspApplet : Welririx.AssetManagement.AssetCreateServiceInspApplet
	{

        #region Protected Variables

        protected override string m_PAGE_CREATESERVINSP
        {
            get
            {
                // Built from base.PagePath plus the lift-station folder; the file name must stay
                // the same as the one returned by m_PAGE_CREATESERVINSPNAME below.
                return base.PagePath + "/IndWasteLiftStation/IWLSCreateServiceInspection.aspx";
            }
        }

        protected override string m_PAGE_CREATESERVINSPNAME
        {
            get
            {
                return "IWLSCreateServiceInspection.aspx";
            }
        }

        protected override string m_ASSETNAME
        {
            get
            {
                return "Industrial Waste Lift Station";
            }
        }

        protected override string m_ASSETTYPE
        {
            get
            {
                // A lower-case key, unlike the spaced display name in m_ASSETNAME above.
                return "indwasteliftstation";
            }
        }

        protected override string m_InspTypeAccessGroupPath
        {
            get
            {
                // Same path, trailing slash included, as in IWLSServiceInspTypeInfoApplet and
                // IWLSUpdateServiceInspApplet; the three should change together.
                return "Asset Management/Industrial Waste/Lift Station/Inspections/";
            }
        }

        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType";
            }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeDetail";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspection";
            }
        }

        protected override string m_MON_INDXHIST
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSIndexHistory";
            }
        }

        protected override string m_MON_SERVINSPTYPEINDX
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeIndex";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSPOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionObservation";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSInspectionSampleUnit";
            }
        }

        protected override string m_APP_INFOVIEWER
        {
            get
            {
                // The info viewer is this folder's update applet, IWLSUpdateServiceInspApplet.
                return "Welririx.AssetManagement.IndWaste.IWLSUpdateServiceInspApplet";
            }
        }

        protected override string m_APP_INFOBUTTON
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSOpenInstructionApplet";
            }
        }

        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceObsSearchApplet";
            }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSCompTypeSearchApplet";
            }
        }

		#endregion

		#region Accessors
		
		#endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            // The base entries are set up first and the lift-station entries below are added after
            // them, whatever res holds; a failed base result is still returned after the adds.
            res = base.SetDefaultValues();

            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspection", "ServiceInsp");
			// Collections and single objects are registered separately: index histories and
			// observations as collections under plural names, the inspection, its type and one
			// observation under singular ones.
			CompList.Add( "Welririx.AssetManagement.IndWaste.IWLSIndexHistoryCollection", "IndexHistories" );
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionObservationCollection", "ServiceInspObservations");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionObservation", "ServiceInspObservation");		

            return res;
        }

        #endregion
	}
}
