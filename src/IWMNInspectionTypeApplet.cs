namespace Welririx.AssetManagement.IndWaste
{
    using Welririx.Core;

    /// <summary>
    /// Summary description for IWMNInspectionTypeApplet.
    /// </summary>
    public class IWMNInspectionTypeApplet : Welririx.AssetManagement.AssetInspectionTypeApplet
    {
        /// <summary>
        /// The asset type is overridden to 81. IWMNServiceInspIndexInfoApplet returns the same
        /// value and should stay in step with this one.
        /// </summary>
        protected override int m_AssetType { get { return 81; } }

        /// <summary>
        /// The observation, severity and inspection type monikers here are registered again by
        /// literal in SetDefaultValues. A change to one place must be repeated in the other.
        /// </summary>
        protected override string m_MON_SERVINSPTYPEOBS
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation"; } }

        protected override string m_MON_SERVINSPTYPESEV
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity"; } }

        // override moniker of service insp
        protected override string m_MON_SERVINSPTYPE
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType"; } }

        // override moiker of service insp type index
        protected override string m_MON_SERVINSPTYPENDX
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeIndex"; } }

        // override applet for service inspection info
        protected override string m_APP_SERVINSPINFO
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspTypeInfoApplet"; } }

        // override applet for service insp type info
        protected override string m_APP_SERVINSPTYPEINFO
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServInspTypeDetailApplet"; } }

        // override applet for service insp type index info
        protected override string m_APP_SERVINSPTYPENDXINFO
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspIndexInfoApplet"; } }

        // override applet for service insp detail
        protected override string m_APP_SERVINSPTYPEDETAIL
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceTypeDetailPageApplet"; } }

        // override applet for service observation info
        protected override string m_APP_SERVINSPTYPEOBSINFO
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspTypeObsInfoApplet"; } }

        // override applet for service observation detail
        protected override string m_APP_SERVINSPTYPEOBSDETAIL
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspTypeObsDetailApplet"; } }


        // override applet for service observation severity info
        protected override string m_APP_SERVINSPTYPESEVINFO
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspTypeObsSevInfoApplet"; } }


        // override applet for service insp component info
        protected override string m_APP_SERVINSPTYPECOMPINFO
        { get { return "Welririx.AssetManagement.IndWaste.IWMNServiceInspCompInfoApplet"; } }

        /// <summary>
        /// Base defaults come first. The four IndWaste components are then added under string keys
        /// that other code looks up by name.
        /// </summary>
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            // These monikers repeat the override strings above. If they drift apart, the component
            // list and the overrides refer to different types.
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObservation", "ServInspTypeObs");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeObSeverity", "ServInspTypeSev");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionType", "ServiceInspType");
            CompList.Add("Welririx.AssetManagement.IndWaste.IWMNServiceInspectionTypeComp", "ServInspTypeComp");

            return result;
        }

    }
}
