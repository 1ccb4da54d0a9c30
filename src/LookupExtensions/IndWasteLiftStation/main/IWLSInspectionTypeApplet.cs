/*
 * Configures the shared inspection type maintenance applet for lift stations. It fixes the asset
 * type number, the monikers for inspection types and their observations, severities and indexes,
 * and the class names of the info and detail applets it opens for the type, its indexes, details,
 * observations, severities and components. SetDefaultValues adds the type, observation, severity
 * and component monikers after the base setup.
 */
namespace Welririx.AssetManagement.IndWaste
{
	public class IWLSInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
	{
		#region Protected Variables

        protected override int m_AssetType
        {
            get
            {
                // The same number is returned as m_AssetType by IWLSLookupServiceInspApplet and
                // IWLSServiceInspIndexInfoApplet, so all three have to match.
                return 80;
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

        protected override string m_MON_SERVINSPTYPE
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType";
            }
        }

        protected override string m_MON_SERVINSPTYPENDX
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeIndex";
            }
        }

        protected override string m_APP_SERVINSPINFO
        {
            get
            {
                // Each applet named here is a lift-station class from this folder; these are plain
                // strings, so the compiler does not check them against the class names and a
                // renamed class must be renamed here too.
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspTypeInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEINFO
        {
            get
            {
                // The class named here is IWLSServInspTypeDetailApplet, spelled with Serv rather
                // than Service.
                return "Welririx.AssetManagement.IndWaste.IWLSServInspTypeDetailApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPENDXINFO
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspIndexInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceTypeDetailPageApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEOBSINFO
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspTypeObsInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspTypeObsDetailApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPESEVINFO
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspTypeObsSevInfoApplet";
            }
        }

        protected override string m_APP_SERVINSPTYPECOMPINFO
        {
            get
            {
                return "Welririx.AssetManagement.IndWaste.IWLSServiceInspCompInfoApplet";
            }
        }

        #endregion

        #region Lifetime Management

        protected override Core.Result SetDefaultValues()
        {
            Core.Result res;

            res = base.SetDefaultValues();

            // The observation, severity and component entries use the ServInspType prefix, while
            // the type itself keeps ServiceInspType as in the create and update applets.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWLSServiceInspectionTypeComp", "ServInspTypeComp");

            return res;
        }

        #endregion
    }
}
