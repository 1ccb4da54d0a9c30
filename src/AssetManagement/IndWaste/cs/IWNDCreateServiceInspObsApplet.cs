/*
 * Configures the generic inspection-observation creation applet with IndWaste type names. They
 * cover the observation, severity, component-type and sample-unit lookups and the inspection
 * itself. The three search applet names point at the search classes in this namespace.
 * SetDefaultValues keeps the base defaults and adds one CompList entry for the single observation
 * type.
 */
using System.Data.SqlClient;
using System.Web;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.AssetManagement;
using Welririx.ePathway;
using Welririx.UI.Web.Controls;
using Welririx.Exceptions;
using Welririx.Utils;

namespace Welririx.AssetManagement.IndWaste
{
    public class IWNDCreateServiceInspObsApplet : Welririx.AssetManagement.AssetCreateServiceInspObsApplet
    {
        #region Private Const
        /// <summary>
        /// Same value as in IWNDCreateServiceInspApplet; both open
        /// IWNDServiceObsSeveritySearchApplet, whose own moniker is the severity type named in
        /// m_MON_SERVINSPTYPESEV below.
        /// </summary>
        protected override string m_APP_SEVERSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceObsSeveritySearchApplet";
            }
        }

        protected override string m_APP_OBSSEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceObsSearchApplet";
            }
        }

        protected override string m_APP_COMPTYPESEARCH
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDCompTypeSearchApplet";
            }
        }

        protected override string m_MON_SERVINSPTYPEOBS
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation";
            }
        }

        protected override string m_MON_SERVINSPTYPESEV
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverity";
            }
        }

        protected override string m_MON_SERVINSP
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDServiceInspection";
            }
        }

        protected override string m_MON_SAMPLEUNIT
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWNDInspectionSampleUnit";
            }
        }

        #endregion
        #region Private Methods

        protected override Result SetDefaultValues()
        {
            // Only the base result is returned; the Add below runs even when that result is a
            // failure.
            Result _res = base.SetDefaultValues();

            // Register the component and specific method that will be used through the portlet.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionObservation", "ServiceInspObservation");

            return _res;
        }


        #endregion

    }

}
