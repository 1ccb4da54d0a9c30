/*
 * Configures the base inspection-type applet for industrial-waste nodes. The overrides return the
 * node asset type and the full type names of the node's inspection type, observation, severity and
 * index components, and of the applets opened from it. SetDefaultValues runs the base setup first,
 * so these four components are added after whatever the base adds, and it returns the base result
 * unchanged.
 */
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.UI.Web.Controls;


namespace Welririx.AssetManagement.IndWaste
{
    /// <summary>
    /// Summary description for IWNDInspectionTypeApplet.
    /// </summary>
    public class IWNDInspectionTypeApplet : AssetInspectionTypeApplet
    {
        /// <summary>
        /// The enum value is handed to the base as an int.
        /// </summary>
        override protected int m_AssetType { get { return (int)AssetType.IndWasteNode; } }
        override protected string m_MON_SERVINSPTYPEOBS { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation"; } }
        override protected string m_MON_SERVINSPTYPESEV { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverity"; } }
        override protected string m_MON_SERVINSPTYPE { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType"; } }
        override protected string m_MON_SERVINSPTYPENDX { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeIndex";	} }

        // Applet Name
        override protected string m_APP_SERVINSPINFO        { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspTypeInfoApplet"; } }
	    /// <summary>
	    /// Applet names are full type names of other applets in this namespace, so renaming a class
	    /// means changing the matching string here.
	    /// </summary>
	    override protected string m_APP_SERVINSPTYPEINFO	{ get { return "Welririx.AssetManagement.IndWaste.IWNDServInspTypeDetailApplet";	} }
        override protected string m_APP_SERVINSPTYPENDXINFO { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspIndexInfoApplet";	} }
        override protected string m_APP_SERVINSPTYPEDETAIL  { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceTypeDetailPageApplet";	} }
        override protected string m_APP_SERVINSPTYPEOBSINFO { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspTypeObsInfoApplet";	} }
        override protected string m_APP_SERVINSPTYPEOBSDETAIL { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspTypeObsDetailApplet";	} }
	    override protected string m_APP_SERVINSPTYPESEVINFO { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspTypeObsSevInfoApplet"; } }
        override protected string m_APP_SERVINSPTYPECOMPINFO { get { return "Welririx.AssetManagement.IndWaste.IWNDServiceInspCompInfoApplet"; } }
        #region Welririx Generated Methods
        protected override Result SetDefaultValues()
        {
            Result res = base.SetDefaultValues();

            // The observation, severity and type names match the m_MON_ properties above. The
            // index component has a moniker property but is not added here, and the Comp type is
            // added without one.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWNDServiceInspectionTypeComp", "ServInspTypeComp");

            return res;
        }

        #endregion

    }
}
